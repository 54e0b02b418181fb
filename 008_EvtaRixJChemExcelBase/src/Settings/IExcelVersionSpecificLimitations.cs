/*
 * Read-only Excel limits: maximum rows, columns and cell length, and default and maximum column
 * widths in characters and row heights in points.
 */
namespace EvtaRix.JChemExcel.Base.Settings
{
    public interface IExcelVersionSpecificLimitations
    {
        int MaximumColumns { get; }
        int MaximumRows { get; }
        int MaximumCellLength { get; }
        float DefaultColumnWidthCharacters { get; }
        float DefaultRowHeightPoints { get; }
        float MaximumColumnWidthCharacters { get; }
        float MaximumRowHeightPoints { get; }

    }
}
