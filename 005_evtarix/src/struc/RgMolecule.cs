/*
 * Molecule subclass proxy for the Java RgMolecule. Apart from its constructors it adds only
 * getRgroupMember, which forwards two ints and returns the result as a Molecule.
 */
using System;
using java.JNI;
namespace evtarix.struc
{
    [Serializable()]
    [java.JNI.Attributes.JavaClass("evtarix/struc/RgMolecule")]
    public class RgMolecule : global::evtarix.struc.Molecule
    {
        public RgMolecule() : 
                base(System.Reflection.MethodBase.GetCurrentMethod(), new object[] { })
        {
        }
        
        protected internal RgMolecule(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Creates the Java object from an existing Molecule passed as root.
        /// </summary>
        public RgMolecule(global::evtarix.struc.Molecule root) : 
                base(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {
                    root})
        {
        }
        
        public virtual evtarix.struc.Molecule getRgroupMember(int i, int j)
        {
            return base.CallMethod<evtarix.struc.Molecule>(System.Reflection.MethodBase.GetCurrentMethod(), i, j);
        }
    }
}
