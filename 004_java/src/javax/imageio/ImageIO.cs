/*
 * Image I/O wrapper exposing two static calls. createImageInputStream forwards through
 * CallStaticMethod, while write looks up and invokes the Java static write method by hand using an
 * explicit JNI signature.
 */
namespace javax.imageio {
    [System.CLSCompliant(false)]
    public class ImageIO : java.lang.Object {
        protected internal ImageIO() : base() {
        }

        protected internal ImageIO(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal ImageIO(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }


        public static javax.imageio.stream.ImageInputStream createImageInputStream(object input) => java.JNI.JavaNativeInterface.CallStaticMethod<javax.imageio.stream.ImageInputStream>(System.Reflection.MethodBase.GetCurrentMethod(), input);

        public static bool write(java.awt.image.BufferedImage im, string formatName, java.io.File output) {
            // A temporary instance is created only to reach its JNIEnv and JavaClass for the
            // static lookup.
            var obj = new ImageIO();
            // The first parameter is typed RenderedImage in the signature, so the overload taking
            // a RenderedImage is chosen even though a BufferedImage is passed. The trailing Z
            // marks a boolean return.
            var signature = "(Ljava/awt/image/RenderedImage;Ljava/lang/String;Ljava/io/File;)Z";
            var methodId = obj.JNIEnv.GetStaticMethodID(obj.JavaClass, "write", signature);
            var jniObjRefs = new java.JNI.JNIObjRef[3];

            return obj.JNIEnv.CallStaticBooleanMethod(obj.JavaClass, methodId, obj.JNI.ParseParameters(signature, ref jniObjRefs, im, formatName, output));
        }
    }
}
