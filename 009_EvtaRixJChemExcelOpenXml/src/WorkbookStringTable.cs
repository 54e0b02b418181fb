/*
 * Adds an empty shared string table to a workbook by creating a new SharedStringTablePart under
 * the workbook part and setting a new SharedStringTable as its root, which is returned to the
 * caller.
 */
namespace EvtaRix.JChemExcel.OpenXml
{
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;

internal class WorkbookStringTable
{

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static SharedStringTable CreateSharedStringTable(WorkbookPart workbookPart)
    {
        SharedStringTablePart stringPart;
        SharedStringTable stringTable;
        // The id from GetNewPartId becomes the relationship id of the new part; its object result
        // is cast back to string.
        stringPart = workbookPart.AddNewPart<SharedStringTablePart>((string)GetNewPartId(workbookPart));
        stringTable = new SharedStringTable();
        // Setting the root element ties the returned table to the part.
        SetSharedStringTable(stringPart, stringTable);

        return stringTable;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetNewPartId(object workbookPart){
        // Arguments that are not a WorkbookPart throw InvalidCastException here.
        return OpenXmlApi.CreateNewPartId((DocumentFormat.OpenXml.Packaging.WorkbookPart)workbookPart);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetSharedStringTable(object sharedStringTablePart, object sharedStringTable){
        ((DocumentFormat.OpenXml.Packaging.SharedStringTablePart)sharedStringTablePart).SharedStringTable = (SharedStringTable)sharedStringTable;
    }
}
}
