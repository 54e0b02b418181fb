// Stand-in for the spreadsheet application that the add-in hands in to 008 (IExcelApplicationAdapter
// and the other interfaces it hands in): the cells, formulas, sheets and document properties of open
// workbooks, kept in memory and read back 1-based as the spreadsheet gives them. It answers only the
// members the examples' and tests' paths call; other void calls do nothing, others throw.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using EvtaRix.JChemExcel.Base.Excel;
using EvtaRix.JChemExcel.Base.Functions;
using EvtaRix.JChemExcel.Base.Settings;
using EvtaRix.NET.Base.Marvin.Formats;

namespace ExcelAddInStandIn
{
    public class InMemoryExcelHost : RealProxy
    {
        private readonly Dictionary<string, object> cells = new Dictionary<string, object>();
        private readonly List<string> sheets = new List<string> { "Sheet1" };
        private readonly List<string> hiddenSheets = new List<string>();
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();
        public readonly Dictionary<string, object> Formulas = new Dictionary<string, object>();
        public IJChemExcelSettings Settings;

        public InMemoryExcelHost(Type type) : base(type) { }

        public T As<T>() { return (T)GetTransparentProxy(); }

        /// <summary>A piece that the add-in hands in, of which the paths call only void members.</summary>
        public static T Fake<T>() { return new InMemoryExcelHost(typeof(T)).As<T>(); }

        public override IMessage Invoke(IMessage msg)
        {
            var call = (IMethodCallMessage)msg;
            object[] args = call.Args;
            object result = null;
            switch (call.MethodName)
            {
                case "GetWorksheetNames": result = sheets.ToList(); break;
                case "AddHiddenWorksheet": sheets.Add((string)args[1]); hiddenSheets.Add((string)args[1]); result = args[1]; break;
                case "AddWorksheetAfterLast": sheets.Add((string)args[1]); result = args[1]; break;
                case "GetVisibleWorksheetNames": result = sheets.Except(hiddenSheets).ToList(); break;
                case "ValidateSheetName": result = ((string)args[0]).Length > 0 && ((string)args[0]).Length <= 31 && ((string)args[0]).IndexOfAny(@"[]:*?/\".ToCharArray()) < 0; break;
                case "AddOrSetCustomDocumentProperty": properties[(string)args[1]] = args[2]; break;
                case "GetCustomDocumentProperty": properties.TryGetValue((string)args[1], out result); break;
                case "SetRangeValuesOneByOne": Write((WorkbookRangeIndex)args[0], (object[,])args[1], cells); break;
                case "GetRangeValues": result = Read((WorkbookRangeIndex)args[0], cells); break;
                case "GetUsedRangeRangeIndex": result = UsedRange((string)args[1]); break;
                case "SetRangeFormulasOneByOne": Write((WorkbookRangeIndex)args[0], (object[,])args[1], Formulas); break;
                case "get_Settings": result = Settings; break;
                case "get_MoleculeStringFormats": result = new MoleculeStringFormats(); break;
                case "InsertColumnLeft": Shift((WorkbookRangeIndex)args[0], 1, 0); break;
                case "InsertRowAbove": Shift((WorkbookRangeIndex)args[0], 0, 1); break;
                case "get_ActiveWorkbookName": result = "Book1"; break;
                case "get_ActiveSheetName": result = sheets[0]; break;
                case "IsUsedRangeEmpty": result = !cells.Keys.Concat(Formulas.Keys).Any(k => k.StartsWith((string)args[1] + "!")); break;
                case "GetSelection": result = new WorkbookRangeIndex("Book1", sheets[0], 1, 1); break;
                case "GetCellRangeInfos": result = CellRangeInfos((WorkbookRangeIndex)args[0]); break;
                case "GetRangeStructureFormulaFunctions": result = Read((WorkbookRangeIndex)args[0], 0, StructureFunction); break;
                default:
                    if (((System.Reflection.MethodInfo)call.MethodBase).ReturnType != typeof(void))
                        throw new NotSupportedException(call.MethodName);
                    break;
            }
            return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
        }

        public static string Key(string sheet, int column, int row) { return sheet + "!" + column + ":" + row; }

        private static void Write(WorkbookRangeIndex range, object[,] values, Dictionary<string, object> cells)
        {
            for (int i = values.GetLowerBound(0); i <= values.GetUpperBound(0); i++)
                for (int j = values.GetLowerBound(1); j <= values.GetUpperBound(1); j++)
                    cells[Key(range.WorksheetName, range.RangeIndex.LeftColumnIndex + j - values.GetLowerBound(1),
                        range.RangeIndex.TopRowIndex + i - values.GetLowerBound(0))] = values[i, j];
        }

        /// <summary>Moves the cells from the range's column (or row) on by one, as inserting a column (or row) does.</summary>
        private void Shift(WorkbookRangeIndex range, int columns, int rows)
        {
            foreach (var sheetCells in new[] { cells, Formulas })
                foreach (var key in sheetCells.Keys.Where(k => k.StartsWith(range.WorksheetName + "!")).ToList())
                {
                    int[] at = key.Substring(range.WorksheetName.Length + 1).Split(':').Select(int.Parse).ToArray();
                    if (at[0] < range.RangeIndex.LeftColumnIndex * columns || at[1] < range.RangeIndex.TopRowIndex * rows)
                        continue;
                    object value = sheetCells[key];
                    sheetCells.Remove(key);
                    sheetCells[Key(range.WorksheetName, at[0] + columns, at[1] + rows)] = value;
                }
        }

        private static T[,] Read<T>(WorkbookRangeIndex range, int lowerBound, Func<string, T> cell)
        {
            RangeIndex r = range.RangeIndex;
            var values = (T[,])Array.CreateInstance(typeof(T), new[] { r.BottomRowIndex - r.TopRowIndex + 1, r.RightColumnIndex - r.LeftColumnIndex + 1 }, new[] { lowerBound, lowerBound });
            for (int row = r.TopRowIndex; row <= r.BottomRowIndex; row++)
                for (int column = r.LeftColumnIndex; column <= r.RightColumnIndex; column++)
                    values[row - r.TopRowIndex + lowerBound, column - r.LeftColumnIndex + lowerBound] = cell(Key(range.WorksheetName, column, row));
            return values;
        }

        private static object[,] Read(WorkbookRangeIndex range, Dictionary<string, object> cells)
        {
            return Read(range, 1, key => { object value; cells.TryGetValue(key, out value); return value; });
        }

        /// <summary>What the spreadsheet tells of each cell: its value, its formula and the structure function in it.</summary>
        private CellRangeInfo[,] CellRangeInfos(WorkbookRangeIndex range)
        {
            return Read(range, 1, key =>
            {
                object value, formula;
                cells.TryGetValue(key, out value);
                Formulas.TryGetValue(key, out formula);
                return new CellRangeInfo { Value = value, Formula = (string)formula ?? string.Empty, JCFunction = StructureFunction(key) ?? new JCFunction() };
            });
        }

        private JCFunction StructureFunction(string key)
        {
            object formula;
            return Formulas.TryGetValue(key, out formula) && JCSYSStructureFunction.IsStructureFormula((string)formula)
                ? JCSYSStructureFunction.GetAsJCFunction(JCSYSStructureFunction.GetHashFromFormula((string)formula)) : null;
        }

        private RangeIndex UsedRange(string sheet)
        {
            var used = cells.Keys.Concat(Formulas.Keys).Where(k => k.StartsWith(sheet + "!")).Select(k => k.Substring(sheet.Length + 1).Split(':').Select(int.Parse).ToArray()).ToList();
            return used.Count == 0 ? new RangeIndex(1, 1) : new RangeIndex(1, 1, used.Max(x => x[0]), used.Max(x => x[1]));
        }
    }
}
