namespace java.awt.image
{
    using System;
    using System.Reflection;
    using java.JNI;
    using java.lang;

    /// <summary>
    /// The BufferedImage subclass describes an Image with an accessible buffer of image data.
    /// </summary>
    [CLSCompliant(false)]
    public class BufferedImage : Image, RenderedImage
    {

        /// <summary>
        /// Represents an image type that is not recognized, so it must be a customized image.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_CUSTOM;
        /// </summary>
        public const int TYPE_CUSTOM = 0;
        
        /// <summary>
        /// Represents an indexed byte image.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_BYTE_INDEXED;
        /// </summary>
        public const int TYPE_BYTE_INDEXED = 13;
        
        /// <summary>
        /// Represents an opaque byte-packed 1, 2, or 4 bit image.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_BYTE_BINARY;
        /// </summary>
        public const int TYPE_BYTE_BINARY = 12;
        
        /// <summary>
        /// Represents an unsigned byte grayscale image, non-indexed.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_BYTE_GRAY;
        /// </summary>
        public const int TYPE_BYTE_GRAY = 10;
        
        /// <summary>
        /// Represents an image with 5-5-5 RGB color components (5-bits red, 5-bits green, 5-bits blue) with no alpha.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_USHORT_555_RGB;
        /// </summary>
        public const int TYPE_USHORT_555_RGB = 9;
        
        /// <summary>
        /// Represents an image with 5-6-5 RGB color components (5-bits red, 6-bits green, 5-bits blue) with no alpha.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_USHORT_565_RGB;
        /// </summary>
        public const int TYPE_USHORT_565_RGB = 8;
        
        /// <summary>
        /// Represents an image with 8-bit RGBA color components with the colors Blue, Green, and Red stored in 3 bytes and 1 byte of premultiplied alpha.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_4BYTE_ABGR_PRE;
        /// </summary>
        public const int TYPE_4BYTE_ABGR_PRE = 7;
        
        /// <summary>
        /// Represents an unsigned short grayscale image, non-indexed.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_USHORT_GRAY;
        /// </summary>
        public const int TYPE_USHORT_GRAY = 11;
        
        /// <summary>
        /// Represents an image with 8-bit RGB color components with the colors Blue, Green, and Red stored in 3 bytes.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_3BYTE_BGR;
        /// </summary>
        public const int TYPE_3BYTE_BGR = 5;
        
        /// <summary>
        /// Represents an image with 8-bit RGB color components, corresponding to a Windows-style BGR color model) with the colors Blue, Green, and Red stored in 3 bytes.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_INT_BGR;
        /// </summary>
        public const int TYPE_INT_BGR = 4;
        
        /// <summary>
        /// Represents an image with 8-bit RGBA color components packed into integer pixels.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_INT_ARGB_PRE;
        /// </summary>
        public const int TYPE_INT_ARGB_PRE = 3;
        
        /// <summary>
        /// Represents an image with 8-bit RGBA color components packed into integer pixels.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_INT_ARGB;
        /// </summary>
        public const int TYPE_INT_ARGB = 2;
        
        /// <summary>
        /// Represents an image with 8-bit RGB color components packed into integer pixels.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_INT_RGB;
        /// </summary>
        public const int TYPE_INT_RGB = 1;
        
        /// <summary>
        /// Represents an image with 8-bit RGBA color components with the colors Blue, Green, and Red stored in 3 bytes and 1 byte of alpha.<br />
        /// Wraps the Java field:<br />
        /// public static final int TYPE_4BYTE_ABGR;
        /// </summary>
        public const int TYPE_4BYTE_ABGR = 6;
        
        /// <summary>
        /// Constructor for BufferedImage
        /// </summary>
        protected BufferedImage() : 
                base()
        {
        }
        
        /// <summary>
        /// JNI constructor for BufferedImage
        /// </summary>
        protected internal BufferedImage(JNIObjRef javaObject) : 
                base(javaObject)
        {
        }
        
        /// <summary>
        /// Constructor for BufferedImage
        /// </summary>
        protected internal BufferedImage(System.Reflection.MethodBase methodBase, params object[] param) : 
                base(methodBase, param)
        {
        }
        
        /// <summary>
        /// Constructor for BufferedImage
        /// </summary>
        internal BufferedImage(System.Reflection.MethodBase methodBase) : 
                base(methodBase, new object[0])
        {
        }
        
        /// <summary>
        /// Constructor for BufferedImage
        /// </summary>
        public BufferedImage(int width, int height, int imageType) : 
                base(MethodInfo.GetCurrentMethod(), new object[] {
                        width,
                        height,
                        imageType})
        {
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public java.awt.Graphics2D createGraphics();
        /// </summary>
        public virtual Graphics2D createGraphics()
        {
            // Graphics2D is an interface, so the internal JniGraphics2D is asked for as the
            // concrete wrapper. Callers get a Graphics2D and see only its members. The descriptor
            // returns Java's Graphics2D, which matches the wrapped interface. Each call returns a
            // new Java graphics context, which the caller should dispose when drawing is done.
            return this.JNI.CallMethod<JniGraphics2D>(this.JavaClass, this.JavaObject, "createGraphics", "()Ljava/awt/Graphics2D;");
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public int getHeight();
        /// </summary>
        public virtual int getHeight()
        {
            // Uses the "()I" descriptor and returns int. Rectangle.getHeight, by contrast, returns
            // a double that has to be narrowed.
            return this.JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getHeight", "()I");
        }
        
        /// <summary>
        /// Wraps the Java method:<br />
        /// public int getWidth();
        /// </summary>
        public virtual int getWidth()
        {
            // Same as getHeight: the width comes back as an int with no narrowing.
            return this.JNI.CallMethod<int>(this.JavaClass, this.JavaObject, "getWidth", "()I");
        }
    }
}
