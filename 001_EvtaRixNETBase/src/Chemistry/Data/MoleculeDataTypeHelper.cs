/*
 * Reads the MoleculeDataTypeAttribute placed on a MoleculeDataFormat value through AttributeHelper
 * and returns it as its IMoleculeDataType interface.
 */
using EvtaRix.NET.Base.Helper;

namespace EvtaRix.NET.Base.Chemistry.Data
{
    public static class MoleculeDataTypeHelper
    {
        #region Methods
        #region Public
        public static IMoleculeDataType GetMoleculeDataTypeAttribute(MoleculeDataFormat format)
        {
            return AttributeHelper.GetCustomAttribute<MoleculeDataTypeAttribute>(format);
        }
        #endregion
        #endregion
    }
}
