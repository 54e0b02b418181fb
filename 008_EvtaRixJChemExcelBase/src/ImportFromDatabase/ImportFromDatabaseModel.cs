/*
 * Holds the state for one import of database search results into Excel. The search model and
 * mapping model come in through the constructor, and the object creates the result table empty
 * itself. All three are fixed for the object's lifetime; only the batch mapper is assigned later
 * by callers and can be replaced.
 */
using EvtaRix.NET.Base;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.ExtensionMethods;
using EvtaRix.NET.Base.JChem.Search;
using EvtaRix.JChemExcel.Base.ExcelMapper;

namespace EvtaRix.JChemExcel.Base.ImportFromDatabase {
    public class ImportFromDatabaseModel {
        private readonly SearchModel _searchModel;
		private readonly ExcelInMapperModel _excelInMapperModel;
        private readonly MoleculeTable _searchResult;
        /// <summary>
        /// Stays null until something assigns it through ExcelMapper.
        /// </summary>
        private AbstractExcelEnumerableBatchMapper _excelMapper;

        public ImportFromDatabaseModel(SearchModel model, ExcelInMapperModel excelInMapperModel) {
            // Both models are required, and each passes through CheckNull with its parameter name
            // before being stored.
            _searchModel = model.CheckNull("model");
            _excelInMapperModel = excelInMapperModel.CheckNull("excelInMapperModel");
            _searchResult = new MoleculeTable();
        }

        public SearchModel SearchModel {
            get { return _searchModel; }
        }

        public ExcelInMapperModel ExcelInMapperModel {
			get { return _excelInMapperModel; }
		}

        public MoleculeTable SearchResult {
            get { return _searchResult; }
        }

        public AbstractExcelEnumerableBatchMapper ExcelMapper {
            get { return _excelMapper; }
            set { _excelMapper = value; }
        }
    }
}
