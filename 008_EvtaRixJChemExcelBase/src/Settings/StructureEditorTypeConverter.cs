using System.ComponentModel;
using System.Drawing.Design;

namespace EvtaRix.JChemExcel.Base.Settings
{
    /// <summary>
    /// The class for the <see cref="StructureEditorSettings"/> object properties.
    /// </summary>
    public class StructureEditorTypeConverter : TypeConverter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StructureEditorTypeConverter"/> class.
        /// </summary>
        public StructureEditorTypeConverter() : base()
        {
        }

        /// <summary>
        /// Returns whether this object supports a standard set of values that can be picked from a list.
        /// </summary>
        /// <param name="context">A formatter context. This object can be used to get additional information about the environment this converter is being called from. This value can be a null reference (Nothing in Visual Basic).</param>
        /// <returns>
        /// Always true.
        /// </returns>
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Gets a collection of standard values for the data type this validator is designed for.
        /// </summary>
        /// <param name="context">A formatter context. This object can be used to get additional information about the environment this converter is being called from. This value can be a null reference (Nothing in Visual Basic).</param>
        /// <returns>
        /// A <see cref="T:System.ComponentModel.TypeConverter.StandardValuesCollection"/> that holds a standard set of valid values, or a null reference (Nothing in Visual Basic) if the data type does not support a standard set of values.
        /// </returns>
        public override TypeConverter.StandardValuesCollection
            GetStandardValues(ITypeDescriptorContext context)
        {

            string[] values = new string[7];
            values[0] = StructureEditorEnum.EvtaRix;
            values[1] = StructureEditorEnum.CustomEditorCOM;
            values[2] = StructureEditorEnum.CustomEditorDotNet;
            values[3] = "GoogleEvtaRix";
            values[4] = StructureEditorEnum.CustomEditorDotNet;
            values[5] = StructureEditorEnum.CustomEditorEXE;
            values[6] = StructureEditorEnum.NOEDITOR;
            return new StandardValuesCollection(values);
        }
    }
}
