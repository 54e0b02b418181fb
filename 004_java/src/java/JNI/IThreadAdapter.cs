/*
 * Declares, as an interface, the thread controls and properties of System.Threading.Thread, with
 * the same names and signatures. Code can then hold a thread through this contract and not depend
 * on a concrete Thread.
 */
namespace java.JNI
{
    using System;
    using System.Threading;
    using System.Globalization;

    public interface IThreadAdapter
    {
        void Start();

        void Start(object parameter);

        void Join();

        /// <summary>
        /// The timed Join overloads return a bool, but the untimed Join returns nothing.
        /// </summary>
        bool Join(int millisecondsTimeout);

        bool Join(TimeSpan timeout);

        bool IsBackground
        {
            get;
            set;
        }

        bool IsAlive
        {
            get;
        }

        void Abort();
        
        void Abort(object stateInfo);

        void Interrupt();

        ApartmentState GetApartmentState();

        void SetApartmentState(ApartmentState state);

        /// <summary>
        /// Unlike SetApartmentState, which returns void, this reports through its bool result
        /// whether the state was applied.
        /// </summary>
        bool TrySetApartmentState(ApartmentState state);

        CultureInfo CurrentCulture
        {
            get;
            set;
        }

        CultureInfo CurrentUICulture
        {
            get;
            set;
        }

        bool IsThreadPoolThread
        { 
            get;
        }

        ThreadPriority Priority
        {
            get;
            set;
        }

        ExecutionContext ExecutionContext 
        { 
            get;
        }

        int ManagedThreadId 
        {
            get;
        }

        ThreadState ThreadState 
        { 
            get;
        }

        string Name
        {
            get;
            set;
        }
    }
}
