/*
 * A proxy with no methods of its own; the public constructor passes its own MethodBase to the base
 * constructor.
 */
using System;
using evtarix.common.util;
using java.lang;
using java.JNI;

namespace evtarix.common.util
{
    public class MProgressMonitor: java.lang.Object
    {
        public MProgressMonitor(): base(System.Reflection.MethodBase.GetCurrentMethod()){}
        protected internal MProgressMonitor(JNIObjRef javaObject): base(javaObject){}
    }
}
