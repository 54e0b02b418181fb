/*
 * Gives the Java PngExporter the same arrangement. builder() reaches the Java static factory, the
 * inherited setters configure the returned builder, and build() yields the exporter.
 */
using evtarix.marvin.io.image;
using System;

namespace evtarix.marvin.io.image.exporter
{
    public class PngExporter : ImageExporter
    {
        internal const string ClassName = "evtarix/marvin/io/image/exporter/PngExporter";

        internal PngExporter() { }

        protected internal PngExporter(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// Uses the PngExporter class name and a descriptor returning PngExporter$Builder.
        /// Builder's constructors are internal, so outside code gets a builder only through this
        /// method.
        /// </summary>
        [CLSCompliant(false)]
        public static evtarix.marvin.io.image.exporter.PngExporter.Builder builder() => java.JNI.JavaNativeInterface.CallStaticMethod<evtarix.marvin.io.image.exporter.PngExporter.Builder>(ClassName, "builder", "()Levtarix/marvin/io/image/exporter/PngExporter$Builder;");

        public new class Builder : ImageExporter.Builder
        {
            internal Builder() { }

            internal Builder(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

            public override string GetJavaClassName() => "evtarix/marvin/io/image/exporter/PngExporter$Builder";

            /// <summary>
            /// Looks up build with a descriptor returning ImageExporter and wraps the raw reference
            /// in an ImageExporter. Callers therefore receive the base type.
            /// </summary>
            public override evtarix.marvin.io.image.ImageExporter build()
            {
                string methodName = "build";
                string methodSig = "()Levtarix/marvin/io/image/ImageExporter;";
                var methodId = JNIEnv.GetMethodId(JavaClass, methodName, methodSig);
                return new evtarix.marvin.io.image.ImageExporter(JNIEnv.CallObjectMethod(JavaObject, methodId));
            }

        }

    }
}
