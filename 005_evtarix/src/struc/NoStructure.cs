/*
 * Proxy for a Java class reached through two static calls. One takes a DPoint3 and an MDocument
 * and returns a NoStructure. The other returns a typed list of NoStructure objects for an
 * MDocument.
 */
using System;
using java.JNI;
namespace evtarix.struc
{
	public class NoStructure : global::java.lang.Object
	{
        protected internal NoStructure()
        {
        }

        protected internal NoStructure(JNIObjRef javaObject) : 
                base(System.Reflection.MethodBase.GetCurrentMethod(), javaObject)
        {
        }
        
		public static global::evtarix.struc.NoStructure createInDocumentAt(global::evtarix.struc.DPoint3 location, global::evtarix.struc.MDocument target)
		{
            return java.JNI.JavaNativeInterface.CallStaticMethod<global::evtarix.struc.NoStructure>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {
                        location,
                        target});
		}
		
		public static global::java.util.List<global::evtarix.struc.NoStructure> getAllFromDocument(global::evtarix.struc.MDocument doc)
		{
            // The Java list comes back as a plain java.lang.Object, and its reference is rewrapped
            // as a JniList of NoStructure.
            var result=java.JNI.JavaNativeInterface.CallStaticMethod<global::java.lang.Object>(System.Reflection.MethodBase.GetCurrentMethod(), new object[] {doc});
            return new java.util.JniList<evtarix.struc.NoStructure>(result.JavaObject);
		}
	}
}
