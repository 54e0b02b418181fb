/*
 * Reads molecules and documents from a file, a File or an InputStream through a Java importer that
 * also acts as an MDocSource. Sequential use means calling read or nextDoc until isEndReached,
 * with skipRecord, seekRecord and tell for positioning and close at the end. Static importMol,
 * importDoc and parseMRV parse a byte array or string in one call. Most members resolve their Java
 * target from their own MethodBase, while isEndReached, isRewindable and nextDoc name the Java
 * method and signature explicitly.
 */
using System.Reflection;
using java.lang;
using java.util;
using java.util.stream;
using java.io;
using java.JNI;
using evtarix.common.util;
using evtarix.formats;
using evtarix.marvin.io;
using evtarix.marvin.io.formats;
using evtarix.struc;

namespace evtarix.formats {
    public class MolImporter : evtarix.marvin.io.MDocSource, MoleculeImporterIface {
        internal new const string ClassName = "evtarix/formats/MolImporter";

        protected internal MolImporter() {
        }

        protected internal MolImporter(JNIObjRef javaObject) : base(javaObject) {
        }

        /// <summary>
        /// The public constructors each open the Java importer from their own MethodBase and
        /// arguments. The overloads differ in source and in optional options, encoding and file
        /// name.
        /// </summary>
        public MolImporter(string fname) : base(MethodBase.GetCurrentMethod(), fname) {
        }

        public MolImporter(string fname, java.lang.Object component, string msg) : base(
            MethodBase.GetCurrentMethod(), fname, component, msg) {
        }


        public MolImporter(File f) : base(MethodBase.GetCurrentMethod(), f) {
        }

        public MolImporter(File f, string opts) : base(MethodBase.GetCurrentMethod(), f, opts) {
        }

        public MolImporter(InputStream @is) : base(MethodBase.GetCurrentMethod(), @is) {
        }

        public MolImporter(InputStream @is, string opts) : base(MethodBase.GetCurrentMethod(), @is, opts) {
        }

        public MolImporter(InputStream @is, string opts, string enc) : base(MethodBase.GetCurrentMethod(), @is, opts,
            enc) {
        }

        public MolImporter(InputStream @is, string opts, string enc, string fileName) : base(
            MethodBase.GetCurrentMethod(), @is, opts, enc, fileName) {
        }

        public override void close() {
            CallVoidMethod(MethodBase.GetCurrentMethod());
        }

        public virtual Molecule createMol() {
            return CallMethod<Molecule>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Overrides the MDocSource member through base.CallMethod. It is still keyed by this
        /// method's MethodBase, so its name must stay in step with the Java method.
        /// </summary>
        public override int estimateNumRecords() {
            return base.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual string getFileName() {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual string getFormat() {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual MPropertyContainer getGlobalProperties() {
            return CallMethod<MPropertyContainer>(MethodBase.GetCurrentMethod());
        }

        public virtual string getGrabbedMoleculeString() {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual int getLineCount() {
            return CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public virtual Stream<MDocument> getMDocumentStream() {
            return CallMethod<Stream<MDocument>>(MethodBase.GetCurrentMethod());
        }

        public virtual evtarix.marvin.io.MolImportModule getMolImportModule() {
            return CallMethod<MolImportModule>(MethodBase.GetCurrentMethod());
        }

        public virtual Stream<Molecule> getMolStream() {
            return CallMethod<Stream<Molecule>>(MethodBase.GetCurrentMethod());
        }

        public virtual string getOptions() {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        public virtual bool getQueryMode() {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public override int getRecordCount() {
            return base.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        public override int getRecordCountMax() {
            return base.CallMethod<int>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// The argument array is built explicitly, so the byte array and any options and encoding
        /// travel as separate parameters in that order.
        /// </summary>
        public static MDocument importDoc(byte[] b) {
            return JavaNativeInterface.CallStaticMethod<MDocument>(MethodBase.GetCurrentMethod(), new object[] {b});
        }

        public static MDocument importDoc(byte[] b, string opts, string enc) {
            return JavaNativeInterface.CallStaticMethod<MDocument>(MethodBase.GetCurrentMethod(), new object[] {b, opts, enc});
        }

        public static Molecule importMol(byte[] b) {
            return JavaNativeInterface.CallStaticMethod<Molecule>(MethodBase.GetCurrentMethod(), new object[] {b});
        }

        public static Molecule importMol(byte[] b, string opts, string enc) {
            return JavaNativeInterface.CallStaticMethod<Molecule>(MethodBase.GetCurrentMethod(), new object[] {b, opts, enc});
        }

        /// <summary>
        /// This overload and the one below take a Molecule to fill and return a bool rather than a
        /// new Molecule.
        /// </summary>
        public static bool importMol(byte[] b, string opts, string enc, Molecule mol) {
            return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod(), new object[] {b, opts, enc, mol});
        }

        public static bool importMol(byte[] b, Molecule mol) {
            return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod(), new object[] {b, mol});
        }

        /// <summary>
        /// Rejects null, empty and whitespace-only input in C# by throwing MolFormatException, so
        /// Java is never called for these. For example, "   " throws before any JNI call, while the
        /// other string overloads pass their input to Java unchecked.
        /// </summary>
        public static Molecule importMol(string s) {
                    if (string.IsNullOrWhiteSpace(s)) {
                        throw new evtarix.formats.MolFormatException("Invalid format string.");
                    }

            return JavaNativeInterface.CallStaticMethod<Molecule>(MethodBase.GetCurrentMethod(), s);
        }

        public static Molecule importMol(string s, string opts) {
            return JavaNativeInterface.CallStaticMethod<Molecule>(MethodBase.GetCurrentMethod(), s, opts);
        }

        /// <summary>
        /// Takes an ImportOptions object where the previous overload takes an options string.
        /// </summary>
        public static Molecule importMol(string s, ImportOptions options) {
            return JavaNativeInterface.CallStaticMethod<Molecule>(MethodBase.GetCurrentMethod(), s, options);
        }

        public static bool importMol(string s, evtarix.struc.Molecule mol) {
            return JavaNativeInterface.CallStaticMethod<bool>(MethodBase.GetCurrentMethod(), s, mol);
        }

        /// <summary>
        /// Uses an explicit name and the "()Z" descriptor, which denotes no arguments and a boolean
        /// return, so this override does not depend on the C# method's MethodBase.
        /// </summary>
        public override bool isEndReached() {
            return base.JNI.CallMethod<bool>(base.JavaClass, base.JavaObject, "isEndReached", "()Z");
        }

        public virtual bool isMolMovie() {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public virtual bool isMultiSet() {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        public override bool isRewindable() {
            return base.JNI.CallMethod<bool>(base.JavaClass, base.JavaObject, "isRewindable", "()Z");
        }

        /// <summary>
        /// Uses an explicit descriptor: no arguments, returning an MDocument reference that is
        /// wrapped as MDocument.
        /// </summary>
        public override MDocument nextDoc() {
            return base.JNI.CallMethod<evtarix.struc.MDocument>(base.JavaClass, base.JavaObject, "nextDoc",
                "()Levtarix/struc/MDocument;");
        }

        public static MDocument parseMRV(string sval) {
            return JavaNativeInterface.CallStaticMethod<MDocument>(MethodBase.GetCurrentMethod(), sval);
        }

        public virtual Molecule read() {
            return CallMethod<Molecule>(MethodBase.GetCurrentMethod());
        }

        public virtual string readRecordAsText() {
            return CallMethod<string>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Passes the record index and the progress monitor to Java unchanged.
        /// </summary>
        public override void seekRecord(int k, MProgressMonitor pmon) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), k, pmon);
        }

        /// <summary>
        /// Protected override of the MDocSource member, dispatched from its own MethodBase with the
        /// record index.
        /// </summary>
        protected override void seekVisitedRecord(int k) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), k);
        }

        public virtual void setQueryMode(bool q) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), q);
        }

        public virtual void setThreadCount(int threadCount) {
            CallVoidMethod(MethodBase.GetCurrentMethod(), threadCount);
        }

        /// <summary>
        /// Returns the bool produced by the Java skipRecord.
        /// </summary>
        public override bool skipRecord() {
            return CallMethod<bool>(MethodBase.GetCurrentMethod());
        }

        /// <summary>
        /// Returns the Java-side position as a long.
        /// </summary>
        public virtual long tell() {
            return CallMethod<long>(MethodBase.GetCurrentMethod());
        }
    }
}
