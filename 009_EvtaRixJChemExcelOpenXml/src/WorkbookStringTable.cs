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
        stringPart = workbookPart.AddNewPart<SharedStringTablePart>((string)GetNewPartId(workbookPart));
        stringTable = new SharedStringTable();
        SetSharedStringTable(stringPart, stringTable);

        return stringTable;
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetNewPartId(object c){
        return OpenXmlApi.CreateNewPartId((DocumentFormat.OpenXml.Packaging.WorkbookPart)c);
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetSharedStringTable(object c, object o){
        ((DocumentFormat.OpenXml.Packaging.SharedStringTablePart)c).SharedStringTable = (SharedStringTable)o;
    }
}
}
