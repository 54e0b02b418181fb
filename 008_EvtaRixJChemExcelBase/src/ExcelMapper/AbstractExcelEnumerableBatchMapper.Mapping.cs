using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.Threading;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public abstract partial class AbstractExcelEnumerableBatchMapper
    {
        /// <summary>
        /// Initializes a mapper that places the records as the in-mapper model says (header,
        /// transposition).
        /// </summary>
        protected AbstractExcelEnumerableBatchMapper(ExcelInMapperModel excelInMapperModel,
            IJChemExcelApplicationServices applicationServices, IMolConverter molConverter,
            IStructureMapStrategy structureMapStrategy, ICancellableProgressWriter cancellableProgressWriter)
            : this(applicationServices, molConverter, structureMapStrategy, cancellableProgressWriter)
        {
            this.excelInMapperModel = excelInMapperModel.CheckNull("excelInMapperModel");
            ToMapHeader = excelInMapperModel.CreateHeader;
        }

        /// <summary>
        /// Starts with nothing mapped and nothing to map.
        /// </summary>
        private void InitializeMapping()
        {
            HeaderMapped = false;
            ToMapHeader = false;
            ToMapProperties = false;
            ToMapStructures = false;
            PropertyValueStringFormat = null;
        }
    }
}
