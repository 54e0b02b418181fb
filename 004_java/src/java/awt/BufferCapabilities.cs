/*
 * Wraps a Java buffer-capabilities object built from front and back ImageCapabilities and a
 * FlipContents value. Each query forwards its reflection handle to CallMethod and returns the
 * typed result. FlipContents supplies four shared instances, one per integer code, which are
 * created through the base constructor during its static initialization.
 */
using System;
using System.Reflection;
using java.lang;
using java.io;
using java.JNI;

namespace java.awt
{
    public class BufferCapabilities : java.lang.Object
    {

        public class FlipContents : java.lang.Object
        {

            /// <summary>
            /// Static initializers run in textual order, so these codes must stay above the
            /// instances. If moved below, I_PRIOR would still be 0 when PRIOR is built.
            /// </summary>
            private static int I_UNDEFINED = 0;
            private static int I_BACKGROUND = 1;
            private static int I_PRIOR = 2;
            private static int I_COPIED = 3;

            /// <summary>
            /// Indexed by the codes above, so code 2 (I_PRIOR) lines up with "prior"; keep the two
            /// in step when adding a code.
            /// </summary>
            private static string[] NAMES = new string[] { "undefined", "background", "prior", "copied" };

            /// <summary>
            /// Each field is a separate wrapper made once, so two reads of UNDEFINED yield the same
            /// .NET instance unless the field is reassigned. getFlipContents returns whatever
            /// CallMethod produces instead.
            /// </summary>
            public static java.awt.BufferCapabilities.FlipContents UNDEFINED = new java.awt.BufferCapabilities.FlipContents(I_UNDEFINED);
            public static java.awt.BufferCapabilities.FlipContents BACKGROUND = new java.awt.BufferCapabilities.FlipContents(I_BACKGROUND);
            public static java.awt.BufferCapabilities.FlipContents PRIOR = new java.awt.BufferCapabilities.FlipContents(I_PRIOR);
            public static java.awt.BufferCapabilities.FlipContents COPIED = new java.awt.BufferCapabilities.FlipContents(I_COPIED);

            protected internal FlipContents(int i) : base(MethodBase.GetCurrentMethod(), i) { }
            protected internal FlipContents(JNIObjRef javaObject) : base(javaObject) { }
        }

        public BufferCapabilities(ImageCapabilities frontCaps, ImageCapabilities backCaps, java.awt.BufferCapabilities.FlipContents flipContents) : base(MethodBase.GetCurrentMethod(), frontCaps, backCaps, flipContents) { }
        protected internal BufferCapabilities(JNIObjRef javaObject) : base(javaObject) { }
        protected BufferCapabilities(MethodBase methodBase, params object[] param) : base(methodBase, param) { }

        /// <summary>
        /// The result is typed as object, so callers cast it themselves.
        /// </summary>
        public virtual object clone()
        {
            return this.CallMethod<object>(MethodBase.GetCurrentMethod());
        }

        public virtual java.awt.ImageCapabilities getBackBufferCapabilities()
        {
            return this.CallMethod<java.awt.ImageCapabilities>(MethodBase.GetCurrentMethod());
        }

        public virtual java.awt.BufferCapabilities.FlipContents getFlipContents()
        {
            return this.CallMethod<java.awt.BufferCapabilities.FlipContents>(MethodBase.GetCurrentMethod());
        }

        public virtual java.awt.ImageCapabilities getFrontBufferCapabilities()
        {
            return this.CallMethod<java.awt.ImageCapabilities>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isFullScreenRequired()
        {
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isMultiBufferAvailable()
        {
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isPageFlipping()
        {
            return this.CallMethod<bool>(MethodBase.GetCurrentMethod());
        }
    }
}
