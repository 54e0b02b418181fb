using System;
using System.ComponentModel;

namespace EvtaRix.JChemExcel.Base.Settings
{
    ///<summary>
    /// Stores the structure sheet settings.
    ///</summary>
    [Serializable]
    public class StructureSheetSettings
    {
        private StructureSheetType _structureSheetType = StructureSheetType.Normal;
        ///<summary>
        /// Gets or sets the default type of the structure sheet. The created
        /// <see cref="EvtaRix.JChemExcel.StructureSheet"/> using this setting.
        ///</summary>
        [TypeConverter(typeof(StructureSheetType))]
        [Category("StructureSheet")]
        [Description("Set the default structure sheet type.")]
        [DisplayName("StructureSheet Type")]
        public StructureSheetType DefaultStructureSheetType
	{
            get{return _structureSheetType;}
            set {_structureSheetType = value; }
                        
	}
        
    }
}
