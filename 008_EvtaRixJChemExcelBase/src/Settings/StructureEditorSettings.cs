using System;

using System.ComponentModel;
using System.Drawing.Design;
using EvtaRix.NET.Base;


namespace EvtaRix.JChemExcel.Base.Settings
{
    /// <summary>
    /// Used to save/load the structure editor settings.
    /// </summary>
    [Serializable]
    public class StructureEditorSettings

    {
        private string editorType;
        /// <summary>
        /// Occurs when the editor was changed.
        /// </summary>
        public event EmptyEventHandler EditorChanged = null;

        /// <summary>
        /// Initializes a new instance of the <see cref="StructureEditorSettings"/> class.
        /// </summary>
        public StructureEditorSettings()
        {
            editorType = string.Empty;
            StructureEditor = StructureEditorEnum.EvtaRix;
        }

        /// <summary>
        ///Initializes a new instance of the <see cref="StructureEditorSettings"/> class,
        ///using the specified <see cref="StructureEditorSettings"/>  object .
        /// </summary>
        public StructureEditorSettings(StructureEditorSettings structureEditorSettings)
        {
            editorType = string.Empty;
            StructureEditor = structureEditorSettings.StructureEditor;
            ProgId = structureEditorSettings.ProgId;

        }

        /// <summary>
        /// Gets or sets the type of the structure editor.
        /// </summary>
        /// <value>The type of the structure editor.</value> 
        [TypeConverter(typeof(StructureEditorTypeConverter))]
        [Category("Structure Editor")]
        [Description("Selected Structure Editor.")]
        [DisplayName("Structure Editor")]

        public string StructureEditor
        {
            get { return editorType; }

            set
            {
                if (editorType != value)
                {
                    editorType = value;
                    if (EditorChanged != null)
                    {
                        EditorChanged();
                    }
                }
            }
        }
        private string progId = null;

	/// <summary>
	/// Gets or sets the ProgId for the structure editor.
	/// </summary>
	/// <value>The ProgId of the custom structure editor.</value> 	
        [TypeConverterAttribute(typeof(string))]
        [Category("Structure Editor")]
        [Description("Prog id for the custom editors.")]
        [DisplayName("Prog Id (class id) or qualified name (namespace, assembly) or exe path name")]
        public string ProgId
        {
            get { return progId; }
            set {progId = value;}
        }
    }
}
