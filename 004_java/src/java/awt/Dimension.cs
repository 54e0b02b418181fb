/*
 * Wraps a Java dimension. The width and height properties read back through getWidth and
 * getHeight, which call Java with explicit names and the ()D signature: no parameters, returning a
 * double.
 */
using System;
using java.JNI;
using System.Reflection;

namespace java.awt
{
    public class Dimension : java.lang.Object
    {
        #region Constructors and Destructor

        protected internal Dimension() { }

        protected internal Dimension(JNIObjRef javaObject) : base(javaObject) { }

        protected internal Dimension(MethodBase methodBase, params object[] param)
            : base(methodBase, param) { }

        /// <summary>
        /// Creates the Java dimension through the reflected two-int constructor.
        /// </summary>
        public Dimension(Int32 width, Int32 height)
            : base(MethodBase.GetCurrentMethod(), width, height) { }

        #endregion

		public virtual double getHeight()
		{
			return JNI.CallMethod<double>(
				JavaClass,
				JavaObject,
				"getHeight",
				"()D",
                new object[]{});
		}
		
		public virtual double getWidth()
		{
			return JNI.CallMethod<double>(
				JavaClass,
				JavaObject, 
                "getWidth", 
                "()D", 
                new object[]{});
		}

        /// <summary>
        /// The cast truncates the double toward zero, so 12.9 reads as 12, and each read makes a
        /// fresh Java call.
        /// </summary>
        public virtual Int32 height
        {
            get { return (Int32)getHeight(); }
        }

        public virtual Int32 width
        {
            get { return (Int32)getWidth(); }
        }
    }
}
