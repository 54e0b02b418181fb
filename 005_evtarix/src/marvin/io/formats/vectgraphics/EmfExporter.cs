/*
 * Wraps a Java image exporter and its nested Builder. Instances come from the public constructor,
 * an existing Java reference, or a Builder whose build result is wrapped. The static builder
 * method and Builder.build both cross into Java, and createWriter forwards a stream to get a
 * CloseableWriter.
 */
using System;
using System.Reflection;
using java.JNI;

namespace evtarix.marvin.io.formats.vectgraphics {
  /**
   * Vector Graphics Exporter
   **/
  public class EmfExporter : evtarix.marvin.io.image.ImageExporter {

    /// <summary>
    /// new hides the base class's ClassName, so static calls in this class resolve the EmfExporter
    /// Java class rather than the base exporter's.
    /// </summary>
    internal new const string ClassName = "evtarix/marvin/io/formats/vectgraphics/EmfExporter";

    
    /// <summary>
    /// The Java class must be resolved before InitializeJavaObject can call its no-argument "()V"
    /// constructor, so the order of these two calls matters.
    /// </summary>
    public EmfExporter() {
      InitializeJavaClass(ClassName);
      InitializeJavaObject("()V", Array.Empty<Object>());
    }

    protected internal EmfExporter(JNIObjRef javaObject) : base(javaObject) {
    }

    /// <summary>
    /// Wraps the exporter that the given builder builds on the Java side.
    /// </summary>
    protected internal EmfExporter(evtarix.marvin.io.formats.vectgraphics.EmfExporter.Builder builder) : this(builder.build().JavaObject) {
    }

    static EmfExporter() {
    }

    /// <summary>
    /// Resolved through ClassName and an explicit signature whose $Builder refers to the nested
    /// Java class.
    /// </summary>
    [CLSCompliant(false)]
    public static evtarix.marvin.io.formats.vectgraphics.EmfExporter.Builder builder() {
      // Each call returns a new builder obtained from the Java side.
      return JavaNativeInterface.CallStaticMethod<evtarix.marvin.io.formats.vectgraphics.EmfExporter.Builder>(ClassName, "builder", "()Levtarix/marvin/io/formats/vectgraphics/EmfExporter$Builder;", Array.Empty<Object>());
    }

    public override evtarix.formats.CloseableWriter createWriter(java.io.OutputStream stream) {
      return CallMethod<evtarix.formats.CloseableWriter>(MethodBase.GetCurrentMethod(), new Object[] { stream});
    }
    
    public class Builder : evtarix.marvin.io.image.ImageExporter.Builder {

      /// <summary>
      /// Private and hiding the base value, so this Builder's own constructor initializes the
      /// nested EmfExporter$Builder Java class.
      /// </summary>
      private new const string ClassName = "evtarix/marvin/io/formats/vectgraphics/EmfExporter$Builder";

     
      public Builder() {
        InitializeJavaClass(ClassName);
        InitializeJavaObject("()V", Array.Empty<Object>());
      }
 
      internal Builder(JNIObjRef javaObject) : base(javaObject) {
      }

      /// <summary>
      /// Returns an EmfExporter built on the Java side, so the outer class can wrap its JavaObject.
      /// </summary>
      public virtual evtarix.marvin.io.formats.vectgraphics.EmfExporter build() {
        return CallMethod<evtarix.marvin.io.formats.vectgraphics.EmfExporter>(MethodBase.GetCurrentMethod(), Array.Empty<Object>());
      }
    }
  }
}
