using System;
using System.ComponentModel;
using java.io;
using java.JNI;
using java.lang;
using System.Reflection;

namespace evtarix.naming.document.annotate
{
    /// <summary>
    /// <para>== BINDINGS CLASS ==</para>
    /// <para>Original Java class path: evtarix.naming.document.annotate.DocumentAnnotator</para>
    /// </summary>
    public class DocumentAnnotator : java.lang.Object
    {
        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public static string MOL_UID_PROPERTY = "UID";

        /// <summary>
        /// <para>== BINDINGS CONSTRUCTOR ==</para>
        /// <para>Constructor signature: (Ljava/io/File;)V</para>
        /// </summary>
        public DocumentAnnotator(java.io.File sourceDocument)
            : base(System.Reflection.MethodBase.GetCurrentMethod(), sourceDocument)
        {
        }

        /// <summary>
        /// <para>== BINDINGS CONSTRUCTOR ==</para>
        /// <para>Constructor signature: (Ljava/io/InputStream;)V</para>
        /// </summary>
        public DocumentAnnotator(java.io.InputStream sourceDocument)
            : base(System.Reflection.MethodBase.GetCurrentMethod(), sourceDocument)
        {
        }

        /// <summary>
        /// <para>== BINDINGS CONSTRUCTOR ==</para>
        /// <para>Constructor signature: (Ljava/io/InputStream;Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType;)V</para>
        /// </summary>
        public DocumentAnnotator(java.io.InputStream sourceDocument, evtarix.naming.document.annotate.DocumentAnnotator.DocumentType documentType)
            : base(System.Reflection.MethodBase.GetCurrentMethod(), sourceDocument, documentType)
        {
        }

        /// <summary>
        /// Wraps an existing Java reference, as the static fromPlainText result needs.
        /// </summary>
        protected internal DocumentAnnotator(JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: close()V</para>
        /// </summary>
        public virtual void close()
        {
            // Forwards to Java close; no .NET Dispose pattern is provided, so callers must call
            // this themselves.
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: fromPlainText(Ljava/io/Reader;)Levtarix/naming/document/annotate/DocumentAnnotator;</para>
        /// </summary>
        public static evtarix.naming.document.annotate.DocumentAnnotator fromPlainText(java.io.Reader source)
        {
            // Static factory; the reader is passed to Java without being wrapped or closed here.
            return JavaNativeInterface.CallStaticMethod<evtarix.naming.document.annotate.DocumentAnnotator>(System.Reflection.MethodBase.GetCurrentMethod(), source);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: isAnnotationSupported()Z</para>
        /// </summary>
        public virtual bool isAnnotationSupported()
        {
            return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: process()V</para>
        /// </summary>
        public virtual void process()
        {
            // Runs the Java processing step; options and outputs set beforehand are read by Java
            // at this point.
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: read()Levtarix/struc/Molecule;</para>
        /// </summary>
        public virtual evtarix.struc.Molecule read()
        {
            // Returns the Java result wrapped as a Molecule.
            return CallMethod<evtarix.struc.Molecule>(System.Reflection.MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setAnnotatedOutput(Ljava/io/File;)Z</para>
        /// </summary>
        public virtual bool setAnnotatedOutput(java.io.File destination)
        {
            // The boolean from Java is returned unchanged.
            return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), destination);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setAnnotatedOutput(Ljava/io/OutputStream;)Z</para>
        /// </summary>
        public virtual bool setAnnotatedOutput(java.io.OutputStream destination)
        {
            return CallMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), destination);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setAnnotatedOutputDirectory(Ljava/io/File;)Ljava/io/File;</para>
        /// </summary>
        public virtual java.io.File setAnnotatedOutputDirectory(java.io.File annotateDirectory)
        {
            // Returns the File that Java reports for the directory.
            return CallMethod<java.io.File>(System.Reflection.MethodBase.GetCurrentMethod(), annotateDirectory);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setAnnotatedOutputDirectory(Ljava/io/File;Z)Ljava/io/File;</para>
        /// </summary>
        public virtual java.io.File setAnnotatedOutputDirectory(java.io.File annotateDirectory, bool keepOriginalExtension)
        {
            // The extra flag selects the two-argument Java overload.
            return CallMethod<java.io.File>(System.Reflection.MethodBase.GetCurrentMethod(), annotateDirectory, keepOriginalExtension);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setCustomHtmlToXmlConverter(Levtarix/naming/document/annotate/XmlToHtmlConverter;)V</para>
        /// </summary>
        public virtual void setCustomHtmlToXmlConverter(evtarix.naming.document.annotate.XmlToHtmlConverter customConverter)
        {
            // Despite the name mentioning HtmlToXml, the parameter type is XmlToHtmlConverter.
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), customConverter);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setD2SOptions(Ljava/lang/String;)V</para>
        /// </summary>
        public virtual void setD2SOptions(string options)
        {
            // The options string goes to Java without checks.
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), options);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setMolconvert(Ljava/io/File;)V</para>
        /// </summary>
        public virtual void setMolconvert(java.io.File molconvert)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), molconvert);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setOptions(Levtarix/naming/document/annotate/DocumentAnnotatorOptions;)V</para>
        /// </summary>
        public virtual void setOptions(evtarix.naming.document.annotate.DocumentAnnotatorOptions options)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), options);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: setResourceDirectory(Ljava/io/File;)V</para>
        /// </summary>
        public virtual void setResourceDirectory(java.io.File resourceDirectory)
        {
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), resourceDirectory);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: usePopups(Z)V</para>
        /// </summary>
        public virtual void usePopups(bool addPopups)
        {
            // Forwards the flag to Java as a boolean.
            CallVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), addPopups);
        }

        /// <summary>
        /// <para>== BINDINGS CLASS ==</para>
        /// <para>Original Java class path: evtarix.naming.document.annotate.DocumentAnnotator$DocumentType</para>
        /// </summary>
        public class DocumentType : java.lang.Enum
        {
            /// <summary>
            /// Enum wrapper; properties must match the Java constant names.
            /// </summary>
            protected internal DocumentType()
            {
            }

            protected internal DocumentType(JNIObjRef javaObject)
                : base(javaObject)
            {
            }

            /// <summary>
            /// <para>== FIELD GET == </para>
            /// <para>Get Field: HTML with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType;</para>
            /// <para>Get Field: HTML with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType$DocumentTypeValues;</para>
            /// </summary>
            public static evtarix.naming.document.annotate.DocumentAnnotator.DocumentType HTML
            {
                // The getter name selects the Java constant by reflection.
                get { return GetEnumValue<evtarix.naming.document.annotate.DocumentAnnotator.DocumentType, DocumentTypeValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
            }

            /// <summary>
            /// <para>== FIELD GET == </para>
            /// <para>Get Field: Office with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType;</para>
            /// <para>Get Field: Office with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType$DocumentTypeValues;</para>
            /// </summary>
            public static evtarix.naming.document.annotate.DocumentAnnotator.DocumentType Office
            {
                get { return GetEnumValue<evtarix.naming.document.annotate.DocumentAnnotator.DocumentType, DocumentTypeValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
            }

            /// <summary>
            /// <para>== FIELD GET == </para>
            /// <para>Get Field: PDF with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType;</para>
            /// <para>Get Field: PDF with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType$DocumentTypeValues;</para>
            /// </summary>
            public static evtarix.naming.document.annotate.DocumentAnnotator.DocumentType PDF
            {
                get { return GetEnumValue<evtarix.naming.document.annotate.DocumentAnnotator.DocumentType, DocumentTypeValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
            }

            /// <summary>
            /// <para>== FIELD GET == </para>
            /// <para>Get Field: TXT with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType;</para>
            /// <para>Get Field: TXT with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType$DocumentTypeValues;</para>
            /// </summary>
            public static evtarix.naming.document.annotate.DocumentAnnotator.DocumentType TXT
            {
                get { return GetEnumValue<evtarix.naming.document.annotate.DocumentAnnotator.DocumentType, DocumentTypeValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
            }

            /// <summary>
            /// <para>== FIELD GET == </para>
            /// <para>Get Field: XML with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType;</para>
            /// <para>Get Field: XML with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType$DocumentTypeValues;</para>
            /// </summary>
            public static evtarix.naming.document.annotate.DocumentAnnotator.DocumentType XML
            {
                get { return GetEnumValue<evtarix.naming.document.annotate.DocumentAnnotator.DocumentType, DocumentTypeValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
            }

            /// <summary>
            /// <para>== FIELD GET == </para>
            /// <para>Get Field: Unsupported with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType;</para>
            /// <para>Get Field: Unsupported with signature: Levtarix/naming/document/annotate/DocumentAnnotator$DocumentType$DocumentTypeValues;</para>
            /// </summary>
            public static evtarix.naming.document.annotate.DocumentAnnotator.DocumentType Unsupported
            {
                get { return GetEnumValue<evtarix.naming.document.annotate.DocumentAnnotator.DocumentType, DocumentTypeValues>(System.Reflection.MethodBase.GetCurrentMethod()); }
            }

            /// <summary>
            /// <para>== ENUM ==</para>
            /// </summary>
            [System.ComponentModel.DefaultValue(DocumentTypeValues.HTML)]
            public enum DocumentTypeValues
            {
                /// <summary>
                /// Values follow the declared order of the properties, HTML 0 through Unsupported
                /// 5; HTML is the default.
                /// </summary>
                HTML = 0,
                Office = 1,
                PDF = 2,
                TXT = 3,
                XML = 4,
                Unsupported = 5
            }
        }

        /// <summary>
        /// <para>== BINDINGS CLASS ==</para>
        /// <para>Original Java class path: evtarix.naming.document.annotate.DocumentAnnotator$ProgressInfo</para>
        /// </summary>
        public class ProgressInfo : java.lang.Object
        {
            /// <summary>
            /// <para>== BINDINGS CONSTRUCTOR ==</para>
            /// <para>Constructor signature: ()V</para>
            /// </summary>
            public ProgressInfo()
                : base(System.Reflection.MethodBase.GetCurrentMethod())
            {
            }

            /// <summary>
            /// Wraps an existing Java reference.
            /// </summary>
            protected internal ProgressInfo(JNIObjRef javaObject)
                : base(javaObject)
            {
            }

            /// <summary>
            /// <para>== BINDINGS FIELD ==</para>
            /// </summary>
            public virtual double progress
            {
                // Auto-property with no setter; it reads no Java field, so it keeps its .NET
                // default.
                get;
            }

            /// <summary>
            /// <para>== BINDINGS FIELD ==</para>
            /// </summary>
            public virtual string message
            {
                // Like progress, this never reads from Java and stays null.
                get;
            }
        }

        /// <summary>
        /// <para>== BINDINGS CLASS ==</para>
        /// <para>Original Java class path: evtarix.naming.document.annotate.DocumentAnnotator$Listener</para>
        /// </summary>
        public interface Listener
        {
            /// <summary>
            /// Callback with a single progress method taking the progress info.
            /// </summary>
            void progress(evtarix.naming.document.annotate.DocumentAnnotator.ProgressInfo dapi);
        }
    }
}
