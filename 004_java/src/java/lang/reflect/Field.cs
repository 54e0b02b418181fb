/*
 * Wraps a Java reflection Field handle. getName calls the Java method by explicit name and JNI
 * signature instead of deriving them from the MethodBase.
 */
using java.JNI;
using System;
using System.Reflection;

namespace java.lang.reflect
{
    public class Field : Object
    {
        #region Constructors and destructors
        protected Field()
        {
        }
        protected internal Field(JNIObjRef javaObject) : base(javaObject)
        {
        }
        protected internal Field(MethodBase methodBase, params object[] param) : base(methodBase, param)
        {
        }
        #endregion


        #region methods
        public virtual string getName()
	  {
		return JNI.CallMethod<string>(JavaClass, JavaObject, "getName", "()Ljava/lang/String;");
  	  }
        #endregion

    }
}
