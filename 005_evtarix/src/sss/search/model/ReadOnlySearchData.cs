/*
 * A Java object proxy with no methods of its own: one constructor passes the current method, the
 * other an existing reference.
 */
using System;
using java.JNI;

namespace evtarix.sss.search.model
{
    public class ReadOnlySearchData : java.lang.Object
    {
        public ReadOnlySearchData() : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        protected internal ReadOnlySearchData(JNIObjRef javaObject) : base(javaObject)
        {
        }
    }
}
