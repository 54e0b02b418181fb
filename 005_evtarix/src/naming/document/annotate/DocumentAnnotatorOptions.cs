using System.ComponentModel;
using java.JNI;
using java.lang;
using System.Reflection;

namespace evtarix.naming.document.annotate
{
    /// <summary>
    /// <para>== BINDINGS CLASS ==</para>
    /// <para>Original Java class path: evtarix.naming.document.annotate.DocumentAnnotatorOptions</para>
    /// </summary>
    public class DocumentAnnotatorOptions : java.lang.Object
    {
        /// <summary>
        /// <para>== BINDINGS FIELD ==</para>
        /// </summary>
        public static string NoStructureFormat { get; }

        /// <summary>
        /// <para>== BINDINGS FIELD ==</para>
        /// </summary>
        public virtual int firstPage { get; }

        /// <summary>
        /// <para>== BINDINGS FIELD ==</para>
        /// </summary>
        public virtual int lastPage { get; }

        /// <summary>
        /// <para>== BINDINGS FIELD ==</para>
        /// </summary>
        public virtual evtarix.naming.document.annotate.DocumentAnnotator.Listener listener { get; }

        /// <summary>
        /// <para>== BINDINGS FIELD ==</para>
        /// </summary>
        public virtual bool useOpticalCharacterRecognition { get; }

        /// <summary>
        /// <para>== BINDINGS FIELD ==</para>
        /// </summary>
        public virtual string nameStructureFormat { get; }

        /// <summary>
        /// <para>== BINDINGS FIELD ==</para>
        /// </summary>
        public virtual string structureFormat { get; }

        /// <summary>
        /// <para>== BINDINGS FIELD ==</para>
        /// </summary>
        public virtual evtarix.naming.document.annotate.DocumentAnnotatorOptions.ImageFormat popupImageFormat { get; }

        /// <summary>
        /// Creates no Java object; instances are obtained through Builder.build.
        /// </summary>
        protected internal DocumentAnnotatorOptions()
        {
        }

        /// <summary>
        /// Wraps the Java object that Builder.build returns.
        /// </summary>
        protected internal DocumentAnnotatorOptions(JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== BINDINGS CLASS ==</para>
        /// <para>Original Java class path: evtarix.naming.document.annotate.DocumentAnnotatorOptions$Builder</para>
        /// </summary>
        public class Builder : java.lang.Object
        {
            /// <summary>
            /// <para>== BINDINGS CONSTRUCTOR ==</para>
            /// <para>Constructor signature: ()V</para>
            /// </summary>
            public Builder()
                : base(System.Reflection.MethodBase.GetCurrentMethod())
            {
            }

            /// <summary>
            /// Public so a builder can wrap an existing Java reference directly.
            /// </summary>
            public Builder(java.JNI.JNIObjRef javaObject)
                : base(javaObject)
            {
            }

            /// <summary>
            /// Gives the Java class name with a dollar sign for the nested class, used to resolve
            /// JavaClass.
            /// </summary>
            public override string GetJavaClassName()
            {
                return "evtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder";
            }

            /// <summary>
            /// <para>== BINDINGS METHOD ==</para>
            /// <para>Method signature: build()Levtarix/naming/document/annotate/DocumentAnnotatorOptions;</para>
            /// </summary>
            public virtual evtarix.naming.document.annotate.DocumentAnnotatorOptions build()
            {
                // The only builder method here that returns a new wrapper rather than this.
                return CallMethod<evtarix.naming.document.annotate.DocumentAnnotatorOptions>(System.Reflection.MethodBase.GetCurrentMethod());
            }

            /// <summary>
            /// <para>== BINDINGS METHOD ==</para>
            /// <para>Method signature: firstPage(I)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;</para>
            /// </summary>
            public virtual evtarix.naming.document.annotate.DocumentAnnotatorOptions.Builder firstPage(int firstPage)
            {
                // Name and signature are spelled out rather than taken from reflection.
                string methodName = "firstPage";
                string methodSig = "(I)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;";

                // The Java return value, the same builder, is dropped; this wrapper is returned
                // for chaining.
                JNI.CallMethod<nint>(JavaClass, JavaObject, methodName, methodSig, [firstPage]);

                // Returning this keeps chaining on the same Java builder object.
                return this;
            }

            /// <summary>
            /// <para>== BINDINGS METHOD ==</para>
            /// <para>Method signature: lastPage(I)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;</para>
            /// </summary>
            public virtual evtarix.naming.document.annotate.DocumentAnnotatorOptions.Builder lastPage(int lastPage)
            {
                string methodName = "lastPage";
                string methodSig = "(I)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;";

                // Same pattern as firstPage; the Java result is discarded.
                JNI.CallMethod<nint>(JavaClass, JavaObject, methodName, methodSig, [lastPage]);

                return this;
            }

            /// <summary>
            /// <para>== BINDINGS METHOD ==</para>
            /// <para>Method signature: nameStructureFormat(Ljava/lang/String;)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;</para>
            /// </summary>
            public virtual evtarix.naming.document.annotate.DocumentAnnotatorOptions.Builder nameStructureFormat(string value)
            {
                // Only this string setter wraps the value in java.lang.String first;
                // structureFormat passes the raw string.
                java.lang.String jValue = new java.lang.String(value);
                string methodName = "nameStructureFormat";
                string methodSig = "(Ljava/lang/String;)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;";

                // The wrapped string is the sole argument in the array.
                JNI.CallMethod<nint>(JavaClass, JavaObject, methodName, methodSig, [jValue]);

                return this;
            }

            /// <summary>
            /// <para>== BINDINGS METHOD ==</para>
            /// <para>Method signature: popupImageFormat(Levtarix/naming/document/annotate/DocumentAnnotatorOptions$ImageFormat;)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;</para>
            /// </summary>
            public virtual evtarix.naming.document.annotate.DocumentAnnotatorOptions.Builder popupImageFormat(evtarix.naming.document.annotate.DocumentAnnotatorOptions.ImageFormat value)
            {
                string methodName = "popupImageFormat";
                string methodSig = "(Levtarix/naming/document/annotate/DocumentAnnotatorOptions$ImageFormat;)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;";

                // The enum wrapper is passed as is.
                JNI.CallMethod<nint>(JavaClass, JavaObject, methodName, methodSig, [value]);

                return this;
            }

            /// <summary>
            /// <para>== BINDINGS METHOD ==</para>
            /// <para>Method signature: setListener(Levtarix/naming/document/annotate/DocumentAnnotator$Listener;)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;</para>
            /// </summary>
            public virtual evtarix.naming.document.annotate.DocumentAnnotatorOptions.Builder setListener(evtarix.naming.document.annotate.DocumentAnnotator.Listener listener)
            {
                string methodName = "setListener";
                string methodSig = "(Levtarix/naming/document/annotate/DocumentAnnotator$Listener;)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;";

                // The listener object is forwarded without conversion.
                JNI.CallMethod<nint>(JavaClass, JavaObject, methodName, methodSig, [listener]);

                return this;
            }

            /// <summary>
            /// <para>== BINDINGS METHOD ==</para>
            /// <para>Method signature: structureFormat(Ljava/lang/String;)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;</para>
            /// </summary>
            public virtual evtarix.naming.document.annotate.DocumentAnnotatorOptions.Builder structureFormat(string value)
            {
                string methodName = "structureFormat";
                string methodSig = "(Ljava/lang/String;)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;";

                // The .NET string is passed directly, unlike nameStructureFormat.
                JNI.CallMethod<nint>(JavaClass, JavaObject, methodName, methodSig, [value]);

                return this;
            }

            /// <summary>
            /// <para>== BINDINGS METHOD ==</para>
            /// <para>Method signature: useOpticalCharacterRecognition(Z)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;</para>
            /// </summary>
            public virtual evtarix.naming.document.annotate.DocumentAnnotatorOptions.Builder useOpticalCharacterRecognition(bool value)
            {
                string methodName = "useOpticalCharacterRecognition";
                string methodSig = "(Z)Levtarix/naming/document/annotate/DocumentAnnotatorOptions$Builder;";

                // The bool matches the Z in the signature.
                JNI.CallMethod<nint>(JavaClass, JavaObject, methodName, methodSig, [value]);

                return this;
            }
        }

        /// <summary>
        /// <para>== BINDINGS CLASS ==</para>
        /// <para>Original Java class path: evtarix.naming.document.annotate.DocumentAnnotatorOptions$ImageFormat</para>
        /// </summary>
        public class ImageFormat : java.lang.Enum
        {
            /// <summary>
            /// Enum wrapper; property names must match the Java constants.
            /// </summary>
            protected internal ImageFormat()
            {
            }

            protected internal ImageFormat(JNIObjRef javaObject)
                : base(javaObject)
            {
            }

            /// <summary>
            /// <para>== FIELD GET == </para>
            /// <para>Get Field: PNG with signature: Levtarix/naming/document/annotate/DocumentAnnotatorOptions$ImageFormat;</para>
            /// <para>Get Field: PNG with signature: Levtarix/naming/document/annotate/DocumentAnnotatorOptions$ImageFormat$ImageFormatValues;</para>
            /// </summary>
            public static evtarix.naming.document.annotate.DocumentAnnotatorOptions.ImageFormat PNG
            {
                // The getter name chooses the Java constant.
                get { return GetEnumValue<evtarix.naming.document.annotate.DocumentAnnotatorOptions.ImageFormat, ImageFormatValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
            }

            /// <summary>
            /// <para>== FIELD GET == </para>
            /// <para>Get Field: SVG with signature: Levtarix/naming/document/annotate/DocumentAnnotatorOptions$ImageFormat;</para>
            /// <para>Get Field: SVG with signature: Levtarix/naming/document/annotate/DocumentAnnotatorOptions$ImageFormat$ImageFormatValues;</para>
            /// </summary>
            public static evtarix.naming.document.annotate.DocumentAnnotatorOptions.ImageFormat SVG
            {
                get { return GetEnumValue<evtarix.naming.document.annotate.DocumentAnnotatorOptions.ImageFormat, ImageFormatValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
            }

            /// <summary>
            /// <para>== ENUM ==</para>
            /// </summary>
            [System.ComponentModel.DefaultValue(ImageFormatValues.PNG)]
            public enum ImageFormatValues
            {
                /// <summary>
                /// PNG is 0 and the default.
                /// </summary>
                PNG = 0,
                SVG = 1
            }
        }
    }
}
