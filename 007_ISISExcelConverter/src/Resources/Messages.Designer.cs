namespace ISISExcelConverter.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ISISExcelConverter.Resources.Messages", typeof(Messages).Assembly);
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

        internal static string Converted {
            get {
                return ResourceManager.GetString("Converted", resourceCulture);
            }
        }

        internal static string ConvertFail {
            get {
                return ResourceManager.GetString("ConvertFail", resourceCulture);
            }
        }

        internal static string ErrorMsg {
            get {
                return ResourceManager.GetString("ErrorMsg", resourceCulture);
            }
        }

        internal static string OfcExeError {
            get {
                return ResourceManager.GetString("OfcExeError", resourceCulture);
            }
        }

        internal static string OfcRequirements {
            get {
                return ResourceManager.GetString("OfcRequirements", resourceCulture);
            }
        }

        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }

        internal static string ConvertAllSuccess {
            get {
                return ResourceManager.GetString("ConvertAllSuccess", resourceCulture);
            }
        }

        internal static string ConvertFailed {
            get {
                return ResourceManager.GetString("ConvertFailed", resourceCulture);
            }
        }

        internal static string InvalidInputFile {
            get {
                return ResourceManager.GetString("InvalidInputFile", resourceCulture);
            }
        }

        internal static string InvalidInputFilePath {
            get {
                return ResourceManager.GetString("InvalidInputFilePath", resourceCulture);
            }
        }

        internal static string InvalidOutputDirectory {
            get {
                return ResourceManager.GetString("InvalidOutputDirectory", resourceCulture);
            }
        }
    }
}
