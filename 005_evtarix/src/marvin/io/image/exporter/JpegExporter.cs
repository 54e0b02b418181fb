/*
 * Wraps a Java JPEG image exporter. Its static builder method obtains a Java builder, and that
 * builder's build call returns the finished exporter as a general ImageExporter wrapper.
 */
using System;
using java.JNI;

namespace evtarix.marvin.io.image.exporter {
  /**
   * JPEG Exporter
   **/
  public class JpegExporter : ImageExporter {

    internal new const string ClassName = "evtarix/marvin/io/image/exporter/JpegExporter";


    /// <summary>
    /// Only calls the parameterless base constructor and does no Java initialization itself.
    /// </summary>
    protected internal JpegExporter() : base() {
    }

    protected internal JpegExporter(JNIObjRef javaObject) : base(javaObject) {
    }

    [CLSCompliant(false)]
    public static evtarix.marvin.io.image.exporter.JpegExporter.Builder builder() {
      // Each call asks Java for a new builder; nothing is cached on the .NET side.
      return JavaNativeInterface.CallStaticMethod<evtarix.marvin.io.image.exporter.JpegExporter.Builder>(ClassName, "builder", "()Levtarix/marvin/io/image/exporter/JpegExporter$Builder;", Array.Empty<Object>());
    }
    
    public class Builder : ImageExporter.Builder {

      internal Builder() {
      }

      internal Builder(JNIObjRef javaObject) : base(javaObject) {
      }

      /// <summary>
      /// Gives the nested Java builder class path, since this Builder defines no ClassName constant
      /// of its own.
      /// </summary>
      public override string GetJavaClassName() {
        return "evtarix/marvin/io/image/exporter/JpegExporter$Builder";
      }

      /// <summary>
      /// The method is looked up with a signature returning ImageExporter, and the result is
      /// wrapped as a plain ImageExporter, not as a JpegExporter.
      /// </summary>
      public override evtarix.marvin.io.image.ImageExporter build() {
        var methodId = JNIEnv.GetMethodId(JavaClass, "build", "()Levtarix/marvin/io/image/ImageExporter;");
        return new evtarix.marvin.io.image.ImageExporter(JNIEnv.CallObjectMethod(JavaObject, methodId, Array.Empty<JValue>()));
      }
    }
  }
}
