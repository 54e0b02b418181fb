using System;
using System.Drawing;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.JChemExcel.Base.Services;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.JChemExcel.Base.StructureMapper;
using EvtaRix.NET.Base.Chemistry;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.JChemExcel.Base.ExcelMapper
{
    public class ExcelStructureMapper
    {
        private readonly IJChemExcelApplicationServices applicationServices;
        private readonly IStructureMapStrategy structureMapStrategy;
        private Size extendedSize;

        public ExcelStructureMapper(IJChemExcelApplicationServices applicationServices,
                                    IStructureMapStrategy structureMapStrategy)
        {
            if (applicationServices == null)
            {
                throw new ArgumentNullException("applicationServices");
            }

            if (structureMapStrategy == null)
            {
                throw new ArgumentNullException("structureMapStrategy");
            }

            this.applicationServices = applicationServices;
            this.structureMapStrategy = structureMapStrategy;

            ExtendedSize = Size.Empty;
        }

        public IExcelApplicationAdapter ExcelApplicationAdapter
        {
            get { return applicationServices.ExcelAdapter; }
        }

        private Size ExtendedSize
        {
            get { return extendedSize; }
            set { extendedSize = value; }
        }

        /// <summary>
        /// Maps the structure; the stored size of the drawn structure is reset first.
        /// </summary>
        /// <param name="wbRangeIndex">The workbook range index.</param>
        /// <param name="structure">The structure.</param>
        public void MapStructure(WorkbookRangeIndex wbRangeIndex, Structure structure)
        {
            StoreSize(wbRangeIndex);
            structureMapStrategy.MapStructure(structure, wbRangeIndex.WorkbookName);
        }

        /// <summary>
        /// Maps the structures with disabled events and screen updates in the excel. Also set the range formulas as single cells. 
        /// </summary> 
        public void MapStructures(WorkbookRangeIndex workbookRangeIndex, Structure[,] structures)
        {
            try
            {
                StoreSize(workbookRangeIndex);

                ExcelApplicationAdapter.BeginUpdate(workbookRangeIndex.WorkbookName, workbookRangeIndex.WorksheetName);
                structureMapStrategy.MapStructures(structures, workbookRangeIndex.WorkbookName);
                string[,] jcFunctions = structures.ConvertTo(SelectJCFunctionsString);
                ExcelApplicationAdapter.SetRangeFormulasOneByOne(workbookRangeIndex, jcFunctions);
            }
            catch (Exception)
            {
#if DEBUG
                throw;
#endif
            }
            finally
            {
                ExcelApplicationAdapter.EndUpdate(workbookRangeIndex.WorkbookName, workbookRangeIndex.WorksheetName);
            }
        }

        public void MapStructureWithoutBeginEndUpdate(WorkbookRangeIndex workbookRangeIndex, Structure structure)
        {
            try
            {
                StoreSize(workbookRangeIndex);
                Structure[,] structures = structure.AsTwoDArray();
                structureMapStrategy.MapStructures(structures, workbookRangeIndex.WorkbookName);
                string[,] jcFunctions = structures.ConvertTo(SelectJCFunctionsString);
                ExcelApplicationAdapter.SetRangeFormulasOneByOne(workbookRangeIndex, jcFunctions);
            }
            catch (Exception)
            {
#if DEBUG
                throw;
#endif
            }
        }

        /// <summary>
        /// Selects the JCFunction as string, if input is not null.
        /// </summary>
        /// <param name="structure">The structure.</param>
        /// <returns>JCFunction if input is not null, otherwise null.</returns>
        private string SelectJCFunctionsString(Structure structure)
        {
            if (structure != null)
            {
                return structure.JCFunctionString;
            }

            return null;
        }


        /// <summary>
        /// Resizes the structures drawn.
        /// If the range above holds a structure, only the row height is set, or the stored width is used for a single column.
        /// Otherwise the range is sized to the default structure size.
        /// </summary>
        /// <param name="workbookRangeIndex">Index of the workbook range.</param>
        public void SizeStructures(WorkbookRangeIndex workbookRangeIndex)
        {
            Size size;

            if (RangeAboveContainsStructure(workbookRangeIndex))
            {
                if (workbookRangeIndex.RangeIndex.ColumnCount == 1 && ExtendedSize != Size.Empty)
                {
                    size = new Size(ExtendedSize.Width, applicationServices.Settings.FormattingSettings.DefaultStructureSize.Height);
                }
                else
                {
                    size = new Size(-1, applicationServices.Settings.FormattingSettings.DefaultStructureSize.Height);
                }
            }
            else
            {
                size = applicationServices.Settings.FormattingSettings.DefaultStructureSize;
            }

            try
            {
                ExcelApplicationAdapter.SizeRange(workbookRangeIndex.WorkbookName, workbookRangeIndex.WorksheetName,
                                                  workbookRangeIndex.RangeIndex.Address, size);
            }
            finally
            {
                ExtendedSize = Size.Empty;
            }
        }

        /// <summary>
        /// Determines whether range diretly above contains any forumlated structure.
        /// </summary>
        private bool RangeAboveContainsStructure(WorkbookRangeIndex workbookRangeIndex)
        {
            if (workbookRangeIndex == null) return false;

            RangeIndex rangeAbove = GetRangeAbove(workbookRangeIndex);
            WorkbookRangeIndex rangeAboveWBIndex = new WorkbookRangeIndex(workbookRangeIndex.WorkbookName, workbookRangeIndex.WorksheetName,
                                                                          rangeAbove);

            if (workbookRangeIndex.Equals(rangeAboveWBIndex)) return false;
            if (workbookRangeIndex.RangeIndex.Contains(rangeAbove)) return false;
            return HasStructure(rangeAboveWBIndex);
        }

        private bool HasStructure(WorkbookRangeIndex workbookRangeIndex)
        {
            if (workbookRangeIndex == null) return false;

            object[,] formulas = ExcelApplicationAdapter.GetRangeStructureFormulas(workbookRangeIndex);
            if (formulas == null) return false;

            int rowCount = formulas.GetUpperBound(0);
            int columnCount = formulas.GetUpperBound(1);

            for (int row = 0; row < rowCount; row++)
            {
                for (int column = 0; column < columnCount; column++)
                {
                    string formula = formulas[row + 1, column + 1].ToString();

                    if (JCSYSStructureFunction.IsStructureFormula(formula))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private RangeIndex GetRangeAbove(WorkbookRangeIndex workbookRangeIndex)
        {
            return new RangeIndex(
                workbookRangeIndex.RangeIndex.LeftColumnIndex,
                1,
                workbookRangeIndex.RangeIndex.RightColumnIndex,
                workbookRangeIndex.RangeIndex.TopRowIndex > 1
                    ? workbookRangeIndex.RangeIndex.TopRowIndex - 1
                    : 1);
        }

        /// <summary>
        /// Resets the stored size of the drawn structure.
        /// </summary>
        /// <param name="workbookRangeIndex">The workbook range index.</param>
        protected void StoreSize(WorkbookRangeIndex workbookRangeIndex)
        {
            ExtendedSize = Size.Empty;
        }
    }
}
