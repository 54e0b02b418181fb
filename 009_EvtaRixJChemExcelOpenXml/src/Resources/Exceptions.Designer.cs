namespace EvtaRix.JChemExcel.OpenXml.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Exceptions {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Exceptions() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EvtaRix.JChemExcel.OpenXml.Resources.Exceptions", typeof(Exceptions).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string ColumnIndexOutOfRange {
            get {
                return ResourceManager.GetString("ColumnIndexOutOfRange", resourceCulture);
            }
        }

        internal static string InvalidJc4xlFormat {
            get {
                return ResourceManager.GetString("InvalidJc4xlFormat", resourceCulture);
            }
        }

        internal static string InvalidRowIndex {
            get {
                return ResourceManager.GetString("InvalidRowIndex", resourceCulture);
            }
        }

        internal static string InvalidSheetName {
            get {
                return ResourceManager.GetString("InvalidSheetName", resourceCulture);
            }
        }

        internal static string NoCellData {
            get {
                return ResourceManager.GetString("NoCellData", resourceCulture);
            }
        }

        internal static string NoStructure {
            get {
                return ResourceManager.GetString("NoStructure", resourceCulture);
            }
        }

        internal static string RowIndexOutOfRange {
            get {
                return ResourceManager.GetString("RowIndexOutOfRange", resourceCulture);
            }
        }

        internal static string StructureSheetNotFound {
            get {
                return ResourceManager.GetString("StructureSheetNotFound", resourceCulture);
            }
        }
    }
}
