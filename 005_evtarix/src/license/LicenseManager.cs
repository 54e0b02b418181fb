/*
 * Static front to the Java license manager. The string constants name products, and the static
 * methods forward license queries, license updates and panel requests to Java. Some calls pass an
 * explicit method name and JNI descriptor, while others pass only the current MethodBase, so for
 * those the C# name and parameter list are all the bridge is given. Panels come back as
 * javax.swing JPanel proxies, and the class holds no C#-side state.
 */
using System;
using evtarix.license;
using java.lang;
using java.util;
using java.JNI;
using javax.swing;

namespace evtarix.license
{
    public class LicenseManager: java.lang.Object
    {
        /// <summary>
        /// Slash-separated JNI class name, used by the constructor and by the calls that name their
        /// method explicitly.
        /// </summary>
        internal new const string ClassName = "evtarix/license/LicenseManager";
        /// <summary>
        /// Product names as compile-time constants. C# copies const values into the assemblies that
        /// use them, so a change here reaches a caller only after that caller is rebuilt.
        /// </summary>
        public new const string MARVIN_APPLETS = "Marvin Applets";
        public new const string JCHEM_FOR_EXCEL = "JChem for Excel";
        public new const string JCHEM_FOR_OFFICE = "JChem for Office";
        public new const string WEB_SERVICES_SERVER = "Web Services Server";
        public new const string JCHEM_FOR_SHAREPOINT = "JChem for SharePoint";
        public new const string JCHEM_FOR_SHAREPOINT_SEARCH = "JChem for SharePoint Search";
        public new const string CHEMLOCATOR_PERSONAL = "ChemLocator Personal";
        public new const string CHEMLOCATOR_SERVER = "ChemLocator Server";
        public new const string STRUCTURE_CHECKER = "Structure Checker";
        public new const string REGISTRATION_SYSTEM = "Registration System";
        public new const string PLEXUS = "Plexus";
        public new const string PROTONATION_PLUGIN_GROUP = "Protonation Plugin Group";
        public new const string STRUCTURE_TO_NAME = "Structure to Name";
        public new const string PARTITIONING_PLUGIN_GROUP = "Partitioning Plugin Group";
        public new const string ISOMERS_PLUGIN_GROUP = "Isomers Plugin Group";
        public new const string CONFORMATION_PLUGIN_GROUP = "Conformation Plugin Group";
        public new const string GEOMETRY_PLUGIN_GROUP = "Geometry Plugin Group";
        public new const string HUCKEL_ANALYSIS_PLUGIN = "Huckel Analysis Plugin";
        public new const string REFRACTIVITY_PLUGIN = "Refractivity Plugin";
        public new const string HBDA_PLUGIN = "HBDA Plugin";
        public new const string MARKUSH_ENUM_PLUGIN = "Markush Enumeration Plugin";
        public new const string STRUCTURAL_FRAMEWORKS_PLUGIN = "Structural Frameworks Plugin";
        public new const string PREDICTOR_PLUGIN = "Predictor Plugin";
        public new const string NMR = "NMR Predictor";
        public new const string PLEXUS_CONNECT = "Plexus Connect";
        public new const string CHARGE_PLUGIN_GROUP = "Charge Plugin Group";
        public new const string DOCUMENT_TO_STRUCTURE = "Document to Structure";
        public new const string CALCULATIONS_PACK = "Calculations Pack";
        public new const string CHINESE_NAME_TO_STRUCTURE = "Chinese Name to Structure";
        public new const string MARVIN_BEANS = "Marvin Beans";
        public new const string INSTANT_JCHEM = "Instant JChem";
        public new const string INSTANT_JCHEM_VIZ = "Instant JChem VIZ";
        public new const string INSTANT_JCHEM_SERVER = "Instant JChem Server";
        public new const string INSTANT_JCHEM_PIVOTING = "Instant JChem Pivoting";
        public new const string JCHEM = "JChem Base";
        public new const string CARTRIDGE = "JChem Cartridge";
        public new const string POSTGRES_CARTRIDGE = "Postgres Cartridge";
        public new const string JAPANESE_NAME_TO_STRUCTURE = "Japanese Name to Structure";
        public new const string SCREEN = "Screen";
        public new const string MCES = "MCES";
        public new const string SCREEN3D = "3D Screen";
        public new const string ALIGNMENT = "3D Alignment";
        public new const string STANDARDIZER = "Standardizer";
        public new const string ECFP_FCFP = "ECFP/FCFP";
        public new const string MOLECULAR_DESCRIPTORS = "Molecular Descriptors";
        public new const string DOCUMENT_ANNOTATOR = "Document Annotator";
        public new const string CHEM_CURATOR_FULL = "ChemCurator Full";
        public new const string CHEM_CURATOR_COMPOUND = "ChemCurator Compound";
        public new const string MARKUSH_SEARCH = "Markush Search";
        public new const string NAME_TO_STRUCTURE = "Name to Structure";
        public new const string METABOLIZER = "Metabolizer";
        public new const string JKLUSTOR = "JKlustor";
        public new const string FRAGMENTER = "Fragmenter";
        public new const string REACTOR = "Reactor";
        public new const string MARKUSH_EDITOR = "Markush Editor";
        /// <summary>
        /// Runs the parameterless base constructor implicitly and then sets up the Java class from
        /// ClassName; every other member is static and needs no instance.
        /// </summary>
        public LicenseManager(){InitializeJavaClass(ClassName);}
        protected internal LicenseManager(JNIObjRef javaObject): base(javaObject){}
        /// <summary>
        /// Forwards with no arguments and returns the Java result as a JPanel proxy.
        /// </summary>
        public static  JPanel createLicenseManagerPanel(){
            return JavaNativeInterface.CallStaticMethod<JPanel>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// A static call with no arguments that returns the message text from Java.
        /// </summary>
        public static  string getLicenseExceptionMessage(){
            return JavaNativeInterface.CallStaticMethod<string>(System.Reflection.MethodBase.GetCurrentMethod());
        }
        /// <summary>
        /// The two getLicenseExceptionPanel overloads differ only in parameter type; each passes
        /// its own MethodBase, so the bridge is given the exact overload that is running.
        /// </summary>
        public static  JPanel getLicenseExceptionPanel(evtarix.license.LicenseException exc){
            return JavaNativeInterface.CallStaticMethod<JPanel>(System.Reflection.MethodBase.GetCurrentMethod(), exc);
        }
        /// <summary>
        /// Takes a plain C# string, such as one of the constants above, and forwards it unchanged.
        /// </summary>
        public static  JPanel getLicenseExceptionPanel(string product){
            return JavaNativeInterface.CallStaticMethod<JPanel>(System.Reflection.MethodBase.GetCurrentMethod(), product);
        }
        public static  java.util.ArrayList<java.lang.String> getPluginList(){
            // The descriptor declares no parameters and an ArrayList result, and the JNI lookup
            // needs that exact return type on the Java method.
            return JavaNativeInterface.CallStaticMethod<java.util.ArrayList<java.lang.String>>(ClassName, "getPluginList", "()Ljava/util/ArrayList;");
        }
        public static  java.util.List<java.lang.String> getProductList(bool includePlugins){
            // Z in the descriptor is the JNI boolean, so includePlugins maps straight to it; the
            // result comes back as a plain Object, and its handle is rewrapped as an ArrayList
            // proxy.
            var res = JavaNativeInterface.CallStaticMethod<java.lang.Object>(ClassName, "getProductList", "(Z)Ljava/util/List;", includePlugins);
            return new java.util.ArrayList<java.lang.String>(res.JavaObject);
        }
        public static  bool isLicensed(java.lang.String product){
            // Takes a java.lang.String proxy rather than a C# string, matching the String
            // parameter in the descriptor; the Z result becomes a bool.
            return JavaNativeInterface.CallStaticMethod<bool>(ClassName, "isLicensed", "(Ljava/lang/String;)Z", product);
        }
        public static  void refresh(){
            // No arguments and no result; a plain void forward.
            JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod());
        }
        public static  void setLicense(string s){
            // Forwards the string unchanged as the only argument.
            JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), s);
        }
        public static  void setLicenseFile(string licensePath){
            // The same void forward as setLicense, with the path string as the argument.
            JavaNativeInterface.CallStaticVoidMethod(System.Reflection.MethodBase.GetCurrentMethod(), licensePath);
        }
    }
}
