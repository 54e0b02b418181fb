/*
 * Binds the Java MsbmpExporter to .NET. The static builder() calls the Java static factory by
 * class name and descriptor, callers chain the inherited ImageExporter.Builder setters on the
 * result, and build() returns the finished exporter.
 */
using evtarix.marvin.io.image;
using java.JNI;
using System;

namespace evtarix.marvin.io.image.exporter
{
    public class MsbmpExporter : ImageExporter
    {
        internal const string ClassName = "evtarix/marvin/io/image/exporter/MsbmpExporter";

        protected internal MsbmpExporter() { }

        protected internal MsbmpExporter(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

        /// <summary>
        /// A static JNI call on ClassName with a descriptor that returns MsbmpExporter$Builder, so
        /// no exporter instance is needed. The result comes back typed as this file's Builder.
        /// </summary>
        [CLSCompliant(false)]
        public static evtarix.marvin.io.image.exporter.MsbmpExporter.Builder builder() => java.JNI.JavaNativeInterface.CallStaticMethod<evtarix.marvin.io.image.exporter.MsbmpExporter.Builder>(ClassName, "builder", "()Levtarix/marvin/io/image/exporter/MsbmpExporter$Builder;");

        public new class Builder : ImageExporter.Builder
        {
            protected internal Builder() { }

            protected internal Builder(java.JNI.JNIObjRef javaObject) : base(javaObject) { }

            public override string GetJavaClassName() => "evtarix/marvin/io/image/exporter/MsbmpExporter$Builder";

            /// <summary>
            /// Replaces the reflection-based build with an explicit method lookup. The reference is
            /// wrapped as a base ImageExporter, not as an MsbmpExporter.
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
