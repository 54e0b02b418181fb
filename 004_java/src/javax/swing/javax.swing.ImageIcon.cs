/*
 * Wraps a Java icon created from image bytes; getImage rewraps the returned Java handle as a
 * BufferedImage whatever its Java class.
 */
using System;
using System.Reflection;
using java.JNI;

#nullable enable
#pragma warning disable CA1416

namespace javax.swing
{
    public partial class ImageIcon : java.lang.Object
    {
        protected ImageIcon(): base() {}

        protected internal ImageIcon(JNIObjRef javaObject): base(javaObject) {}

        protected internal ImageIcon(MethodBase methodBase, params object?[]? param): base(methodBase, param) {}

        /// <summary>
        /// A byte[] is not an object?[], so imageData reaches the base as one argument rather than
        /// being spread.
        /// </summary>
        public ImageIcon(byte[]? imageData): base(System.Reflection.MethodInfo.GetCurrentMethod(), imageData) {}

        [CLSCompliant(false)]
        public virtual java.awt.Image? getImage()
             => new java.awt.image.BufferedImage(JNI.CallMethod<java.lang.Object>(JavaClass, JavaObject, "getImage", "()Ljava/awt/Image;", Array.Empty<object?>())!.JavaObject);

    }
}
