/*
 * Defines an abstract source of molecule documents that can be iterated, streamed and closed.
 * Counting, end detection, rewinding, seeking, skipping and reading the next MDocument are
 * abstract, so each .NET subclass must supply them. The remaining members forward to the wrapped
 * Java object through the JNI bridge, most by passing their own reflection info. seekForward is
 * the exception: it names its Java method and JNI descriptor explicitly.
 */
using System;
using evtarix.common.util;
using java.io;
using java.JNI;
using java.lang;
using java.util;
using java.util.stream;
using evtarix.struc;
using MoleculeIterator = evtarix.util.iterator.MoleculeIterator;
using Object = java.lang.Object;

namespace evtarix.marvin.io
{
    /// <summary>
    /// Closeable and AutoCloseable let callers release the source through close, and
    /// Iterable&lt;Molecule&gt; exposes it through iterator.
    /// </summary>
    public abstract class MDocSource : Object, Closeable, AutoCloseable, Iterable<Molecule>
    {
        public abstract int estimateNumRecords();

        public abstract int getRecordCount();

        public abstract int getRecordCountMax();

        public abstract bool isEndReached();

        public abstract bool isRewindable();

        public abstract MDocument nextDoc();

        public abstract void seekRecord(int k, MProgressMonitor pmon);

        /// <summary>
        /// Protected and abstract, so only subclasses call or implement it; it takes a record index
        /// and no progress monitor.
        /// </summary>
        protected abstract void seekVisitedRecord(int k);

        public abstract bool skipRecord();

        /// <summary>
        /// Four constructors mirror the base forms: none, an existing reference, reflection info
        /// plus arguments, or a Java class name plus JNI signature plus arguments.
        /// </summary>
        protected internal MDocSource()
        {
        }

        protected internal MDocSource(JNIObjRef javaObject) : base(javaObject)
        {
        }

        protected MDocSource(System.Reflection.MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }

        protected MDocSource(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param)
        {
        }

        public virtual void close()
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual string getDocLabel(int k, MDocument doc)
        {
            return CallMethod<string>(System.Reflection.MethodBase.GetCurrentMethod(), k, doc);
        }

        protected virtual Stream<MDocument> getMDocumentStream()
        {
            return CallMethod<Stream<MDocument>>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual MoleculeIterator getMoleculeIterator()
        {
            return CallMethod<MoleculeIterator>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        protected virtual Stream<Molecule> getMolStream()
        {
            return CallMethod<Stream<Molecule>>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        public virtual Iterator<Molecule> iterator()
        {
            return CallMethod<Iterator<Molecule>>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The descriptor reads as int, MProgressMonitor, int, Runnable, returning int, and matches
        /// the parameters in order. Changing the .NET parameters without changing the descriptor
        /// would pass arguments that no longer fit it.
        /// </summary>
        public virtual int seekForward(int k, MProgressMonitor pmon, int dt, Runnable sizeupdater)
        {
            return JNI.CallMethod<int>(JavaClass, JavaObject, "seekForward", "(ILevtarix/common/util/MProgressMonitor;ILjava/lang/Runnable;)I", k, pmon, dt, sizeupdater);
        }

        /// <summary>
        /// q is a double and the other four values are ints plus a monitor; all are forwarded
        /// unchanged.
        /// </summary>
        public virtual void seekRecordAtFraction(double q, int start, int n, int ncols, MProgressMonitor pmon)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), q, start, n, ncols, pmon);
        }

        /// <summary>
        /// start and end bound the records to skip; the int result is whatever the Java call
        /// returns.
        /// </summary>
        protected virtual int skipRecords(int start, int end, MProgressMonitor pmon, int dt, Runnable sizeupdater)
        {
            return CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), start, end, pmon, dt, sizeupdater);
        }
    }
}
