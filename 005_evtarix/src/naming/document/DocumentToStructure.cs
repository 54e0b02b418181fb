using java.JNI;
using System.Reflection;

namespace evtarix.naming.document
{
    /// <summary>
    /// <para>== BINDINGS CLASS ==</para>
    /// <para>Original Java class path: evtarix.naming.document.DocumentToStructure</para>
    /// </summary>
    public class DocumentToStructure : java.lang.Object
    {
        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string SOURCE_TEXT = "text";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE = "type";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_SYSTEMATIC = "systematic";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_COMMON = "common";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_GENERIC = "generic";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_SMILES = "smiles";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_INCHI = "InChI";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string CONTEXT_INDEX = "context index";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_CAS = "CAS#";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_ION = "ion";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_PEPTIDE = "peptide";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_CDX = "cdx";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_MRV = "mrv";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_SYMYX = "symyx";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_OSR = "OSR";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string TYPE_EC = "EC";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string SECTION = "section";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string CONTEXT = "context";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string DOC_AUTHOR = "author";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string PAGE = "page";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string CHARACTER = "character";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string END_CHARACTER = "end";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string BYTE = "byte";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string IDENTIFIER = "identifier";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string CONFIDENCE = "confidence";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string DOCUMENT = "document";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string DOC_LAST_AUTHOR = "last author";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string DOC_CREATION_DATE = "creation date";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string DOC_PATENT_ID = "patent ID";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string DOC_PATENT_IPC = "IPC";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string DOC_PATENT_IPCR = "IPCR";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string DOC_PATENT_ASSIGNEES = "assignees";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string DOC_PATENT_INVENTORS = "inventors";

        /// <summary>
        /// <para>== FIELD ==</para>
        /// </summary>
        public const string DOC_TITLE = "title";

        /// <summary>
        /// <para>== BINDINGS CONSTRUCTOR ==</para>
        /// <para>Constructor signature: ()V</para>
        /// </summary>
        public DocumentToStructure()
            : base(System.Reflection.MethodBase.GetCurrentMethod())
        {
        }

        /// <summary>
        /// Wraps an existing Java reference.
        /// </summary>
        protected internal DocumentToStructure(JNIObjRef javaObject)
            : base(javaObject)
        {
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: isMetadataMol(Levtarix/struc/Molecule;)Z</para>
        /// </summary>
        public static bool isMetadataMol(evtarix.struc.Molecule m)
        {
            // Returns Java's answer for the given molecule unchanged.
            return JavaNativeInterface.CallStaticMethod<bool>(System.Reflection.MethodBase.GetCurrentMethod(), m);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: process(Ljava/lang/String;)Levtarix/formats/MolImporter;</para>
        /// </summary>
        public static evtarix.formats.MolImporter process(string text)
        {
            // Returns a Java MolImporter wrapper; reading molecules from it is left to the caller.
            return JavaNativeInterface.CallStaticMethod<evtarix.formats.MolImporter>(System.Reflection.MethodBase.GetCurrentMethod(), text);
        }

        /// <summary>
        /// <para>== BINDINGS METHOD ==</para>
        /// <para>Method signature: process(Ljava/lang/String;Ljava/lang/String;)Levtarix/formats/MolImporter;</para>
        /// </summary>
        public static evtarix.formats.MolImporter process(string text, string options)
        {
            // The options string is forwarded to Java uninterpreted.
            return JavaNativeInterface.CallStaticMethod<evtarix.formats.MolImporter>(System.Reflection.MethodBase.GetCurrentMethod(), text, options);
        }
    }
}
