/*
 * Wraps one System.Threading.Thread and forwards every IThreadAdapter member to it. Each member
 * reads the thread through the virtual Thread property, so a subclass can override that property
 * to supply a different thread. The public constructor creates the thread from a ThreadStart
 * delegate. The protected constructor leaves the field null, so a subclass using it must set
 * Thread before any member is called. Otherwise every forwarded call throws
 * NullReferenceException.
 */
using java.JNI;
using java.JNI.Attributes;
using System;
using System.Linq;

namespace java.JNI
{
    /// <summary>
    /// Base thread adapter. 
    /// Simply wrapps .Net Thread object.
    /// </summary>
    public class BaseThreadAdapter : IThreadAdapter
    {
        /// <summary>
        /// Backing field for Thread. The public constructor writes it directly, so an overridden
        /// Thread setter is not invoked there.
        /// </summary>
        private System.Threading.Thread thread;

        protected virtual System.Threading.Thread Thread
        {
            get
            {
                return thread;
            }
            set
            {
                thread = value;
            }
        }

        /// <summary>
        /// Leaves the wrapped thread null; the subclass is responsible for assigning Thread.
        /// </summary>
        protected BaseThreadAdapter()
        {
        }

        public BaseThreadAdapter(System.Threading.ThreadStart start)
            : this()
        {
            thread = new System.Threading.Thread(start);
        }

        #region IThreadAdapter members

        public virtual void Start()
        {
            Thread.Start();
        }

        /// <summary>
        /// Thread.Start(object) needs a thread built from a ParameterizedThreadStart. A thread made
        /// by the public constructor from a ThreadStart throws InvalidOperationException here.
        /// </summary>
        public virtual void Start(object parameter)
        {
            Thread.Start(parameter);
        }

        public virtual void Join()
        {
            Thread.Join();
        }

        /// <summary>
        /// Returns false if the thread is still running when the timeout ends. A timeout of
        /// Timeout.Infinite (-1) waits like Join().
        /// </summary>
        public virtual Boolean Join(Int32 millisecondsTimeout)
        {
            return Thread.Join(millisecondsTimeout);
        }

        public virtual Boolean Join(TimeSpan timeout)
        {
            return Thread.Join(timeout);
        }

        public virtual Boolean IsBackground 
        {
            get
            {
                return Thread.IsBackground;
            }
            set
            {
                Thread.IsBackground = value;
            }
        }

        public virtual Boolean IsAlive
        {
            get
            {
                return Thread.IsAlive;
            }
        }

        public virtual void Abort()
        {
            Thread.Abort();
        }

        public virtual void Abort(object stateInfo)
        {
            Thread.Abort(stateInfo);
        }

        public virtual void Interrupt()
        {
            Thread.Interrupt();
        }

        public virtual System.Threading.ApartmentState GetApartmentState()
        {
            return Thread.GetApartmentState();
        }

        /// <summary>
        /// Thread.SetApartmentState only succeeds before Start; call it first.
        /// </summary>
        public virtual void SetApartmentState(System.Threading.ApartmentState state)
        {
            Thread.SetApartmentState(state);
        }

        public virtual Boolean TrySetApartmentState(System.Threading.ApartmentState state)
        {
            return Thread.TrySetApartmentState(state);
        }

        public virtual System.Globalization.CultureInfo CurrentCulture 
        {
            get
            {
                return Thread.CurrentCulture;
            }
            set
            {
                Thread.CurrentCulture = value;
            }
        }

        public virtual System.Globalization.CultureInfo CurrentUICulture 
        {
            get
            {
                return Thread.CurrentUICulture;
            }
            set
            {
                Thread.CurrentUICulture = value;
            }
        }

        public virtual Boolean IsThreadPoolThread
        {
            get
            {
                return Thread.IsThreadPoolThread;
            }
        }

        public virtual System.Threading.ThreadPriority Priority 
        {
            get
            {
                return Thread.Priority;
            }
            set
            {
                Thread.Priority = value;
            }
        }

        public virtual System.Threading.ExecutionContext ExecutionContext
        {
            get
            {
                return Thread.ExecutionContext;
            }
        }

        public virtual Int32 ManagedThreadId
        {
            get
            {
                return Thread.ManagedThreadId;
            }
        }

        public virtual System.Threading.ThreadState ThreadState
        {
            get
            {
                return Thread.ThreadState;
            }
        }

        public virtual String Name 
        {
            get
            {
                return Thread.Name;
            }
            set
            {
                Thread.Name = value;
            }
        }

        #endregion
    }
}
