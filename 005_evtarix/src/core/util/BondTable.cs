/*
 * Proxy for an abstract Java table addressed by index pairs (i, j), with a bond index stored per
 * pair. Instances come from the static createBondTable or cloneBondTable, and reads and writes go
 * through getBondIndex and setBondIndex.
 */
using System;
using evtarix.core.util;
using java.JNI;
using java.lang;

namespace evtarix.core.util
{
    public abstract class BondTable: java.lang.Object, java.io.Serializable, java.lang.Cloneable
    {
        public const int DEFAULT_VALUE = -1;
        /// <summary>
        /// Not forwarded here, so any concrete subclass must supply this lookup itself.
        /// </summary>
        public abstract int getBondIndex(int i, int j);
        protected BondTable(){}
        protected BondTable(JNIObjRef javaObject): base(javaObject){}
        /// <summary>
        /// The instance clone is a forwarded call on this proxy; cloneBondTable is the static form
        /// that takes the table as its argument.
        /// </summary>
        public virtual evtarix.core.util.BondTable clone(){
            return base.CallMethod<evtarix.core.util.BondTable>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {});
        }
        public static evtarix.core.util.BondTable cloneBondTable(evtarix.core.util.BondTable bondTable){
            return JavaNativeInterface.CallStaticMethod<evtarix.core.util.BondTable>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {bondTable});
        }
        /// <summary>
        /// Both counts go to Java boxed, atomCount first and then bondCount.
        /// </summary>
        public static evtarix.core.util.BondTable createBondTable(int atomCount, int bondCount){
            return JavaNativeInterface.CallStaticMethod<evtarix.core.util.BondTable>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {atomCount, bondCount});
        }
        public virtual int getAtomCount(){
            return base.CallMethod<int>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {});
        }
        public virtual void setBondIndex(int i, int j, int bondIndex){
            base.CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {i, j, bondIndex});
        }
    }
}
