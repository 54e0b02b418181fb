/*
 * Wraps a Java-side event object, so no event state is held in .NET. Every method passes its own
 * reflection handle from MethodBase.GetCurrentMethod(), plus any arguments, to CallMethod or
 * CallVoidMethod and returns the result. The constructors likewise hand their own MethodBase, or
 * an existing JNIObjRef, to the base class.
 */
using System;
using System.Reflection;
using java.lang;
using java.util;
using java.io;
using java.JNI;

namespace java.awt
{
    public abstract class AWTEvent :  EventObject
    {
        /// <summary>
        /// Each mask is a distinct power of two from 1 to 524288, with 4096 unused, so masks
        /// combine with bitwise OR; for example, MOUSE_EVENT_MASK | KEY_EVENT_MASK gives 24.
        /// </summary>
        public const long INVOCATION_EVENT_MASK = 16384;
        public const long HIERARCHY_BOUNDS_EVENT_MASK = 65536;
        public const long HIERARCHY_EVENT_MASK = 32768;
        public const long WINDOW_FOCUS_EVENT_MASK = 524288;
        public const long PAINT_EVENT_MASK = 8192;
        public const long INPUT_METHOD_EVENT_MASK = 2048;
        public const long TEXT_EVENT_MASK = 1024;
        public const long ITEM_EVENT_MASK = 512;
        public const long ADJUSTMENT_EVENT_MASK = 256;
        public const long ACTION_EVENT_MASK = 128;
        public const long WINDOW_EVENT_MASK = 64;
        public const long MOUSE_MOTION_EVENT_MASK = 32;
        public const long MOUSE_EVENT_MASK = 16;
        public const long KEY_EVENT_MASK = 8;
        public const long FOCUS_EVENT_MASK = 4;
        public const long CONTAINER_EVENT_MASK = 2;
        public const long COMPONENT_EVENT_MASK = 1;
        /// <summary>
        /// An event id limit, not a mask, so it does not belong in OR combinations with the values
        /// around it.
        /// </summary>
        public const int RESERVED_ID_MAX = 1999;
        public const long MOUSE_WHEEL_EVENT_MASK = 131072;
        public const long WINDOW_STATE_EVENT_MASK = 262144;

        protected AWTEvent() : base() { }
        protected internal AWTEvent(JNIObjRef javaObject) : base(javaObject) { }
        protected internal AWTEvent(MethodBase methodBase, params object[] param) : base(methodBase, param) { }
        protected AWTEvent(MethodBase methodBase, JNIObjRef javaObject) : base(methodBase, javaObject) { }
        protected AWTEvent(Type dotnetType, JNIObjRef javaObject) : base(dotnetType, javaObject) { }
        protected AWTEvent(Type dotnetType, string signature, params object[] param) : base(dotnetType, signature, param) { }
        protected AWTEvent(string javaClassName, JNIObjRef javaObject) : base(javaClassName, javaObject) { }
        protected AWTEvent(string javaClassName, string signature, params object[] param) : base(javaClassName, signature, param) { }

        /// <summary>
        /// The reflection info identifies which constructor ran, so the one-argument and
        /// two-argument public constructors forward different signatures.
        /// </summary>
        public AWTEvent(java.lang.Object @event) : base(MethodBase.GetCurrentMethod(), @event) { }
        public AWTEvent(object source, int id) : base(MethodBase.GetCurrentMethod(), source, id) { }
        /// <summary>
        /// Has no initializer, so it runs the parameterless base constructor and reads nothing from
        /// info or context.
        /// </summary>
        protected AWTEvent(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) { }

        public virtual void consume()
        {
            // The forwarded MethodBase carries this method's name and parameter types, so renaming
            // a method here or changing its parameters changes what is forwarded.
            this.CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual int getID()
        {
            return this.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isConsumed()
        {
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual string paramString()
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual void setSource(object newSource)
        {
            this.CallVoidMethod(MethodBase.GetCurrentMethod(), newSource);
        }

        public override string toString()
        {
            return this.CallMethod<string>(MethodBase.GetCurrentMethod());
        }

    }
}
