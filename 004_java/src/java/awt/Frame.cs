/*
 * Wraps a Java frame on top of the Window wrapper. The title and decoration calls name their Java
 * method and JNI signature explicitly. The cursor and enabled-state calls and getFrames go through
 * the reflected current method. The integer constants name cursor types for setCursor and
 * getCursorType, and the static getFrames returns an array of Frame wrappers.
 */
using System;
using java.awt.peer;
using java.JNI;
using System.Reflection;

namespace java.awt
{
    public class Frame : java.awt.Window
    {
        #region Constructors and Destructor

        /// <summary>
        /// The cursor type codes run from 0 to 13 without gaps and are plain ints, so setCursor
        /// accepts any Int32 without checking it against them.
        /// </summary>
        public const Int32 DEFAULT_CURSOR = 0;
        public const Int32 CROSSHAIR_CURSOR = 1;
        public const Int32 TEXT_CURSOR = 2;
        public const Int32 WAIT_CURSOR = 3;
        public const Int32 SW_RESIZE_CURSOR = 4;
        public const Int32 SE_RESIZE_CURSOR = 5;
        public const Int32 NW_RESIZE_CURSOR = 6;
        public const Int32 NE_RESIZE_CURSOR = 7;
        public const Int32 N_RESIZE_CURSOR = 8;
        public const Int32 S_RESIZE_CURSOR = 9;
        public const Int32 W_RESIZE_CURSOR = 10;
        public const Int32 E_RESIZE_CURSOR = 11;
        public const Int32 HAND_CURSOR = 12;
        public const Int32 MOVE_CURSOR = 13;

        /// <summary>
        /// Creates a Java frame through the reflected parameterless constructor.
        /// </summary>
        public Frame() : base(MethodBase.GetCurrentMethod()) { }

        protected internal Frame(JNIObjRef javaObject) : base(javaObject) { }

        protected internal Frame(MethodBase methodBase, params object[] param)
            : base(methodBase, param) { }

        public Frame(String title) : base(MethodBase.GetCurrentMethod(), title) { }

        public Frame(GraphicsConfiguration gc) : base(MethodBase.GetCurrentMethod(), gc) { }

        public Frame(String title, GraphicsConfiguration gc) : base(MethodBase.GetCurrentMethod(), title, gc) { }

        #endregion

		public virtual void setTitle(String title)
		{
			// (Ljava/lang/String;)V takes one String parameter and returns nothing.
			JNI.CallVoidMethod(JavaClass, JavaObject, "setTitle", "(Ljava/lang/String;)V", title);
		}
		
		public virtual String getTitle()
		{
			return JNI.CallMethod<String>(JavaClass, JavaObject, "getTitle", "()Ljava/lang/String;");
		}

		public virtual void setUndecorated(bool undecorated)
		{
			// (Z)V takes a single boolean, which isUndecorated reads back with ()Z.
			JNI.CallVoidMethod(JavaClass, JavaObject, "setUndecorated", "(Z)V", undecorated);
		}
		
		public virtual bool isUndecorated()
		{
			return JNI.CallMethod<bool>(JavaClass, JavaObject, "isUndecorated", "()Z");
		}

        public virtual void setCursor(Int32 cursorType)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), cursorType);            
        }

        public virtual Int32 getCursorType()
        {
            return CallMethod<Int32>(MethodBase.GetCurrentMethod());
        }

        public virtual void setEnabled(Boolean b)
        {
            CallVoidMethod(MethodBase.GetCurrentMethod(), b);
        }

        public virtual Boolean isEnabled()
        {
            return CallMethod<Boolean>(MethodBase.GetCurrentMethod());
        }


        /// <summary>
        /// Being static, this goes through JavaNativeInterface.CallStaticMethod instead of an
        /// instance call and needs no existing Frame.
        /// </summary>
        public static Frame[] getFrames()
        {
            return JavaNativeInterface.CallStaticMethod<Frame[]>(MethodBase.GetCurrentMethod());
        }
    }
}
