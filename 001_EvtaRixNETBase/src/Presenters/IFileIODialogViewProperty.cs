/*
 * File dialog properties: a filter, a title, a file name and a filter index.
 */
namespace EvtaRix.NET.Base.Presenters
{
    public interface IFileIODialogViewProperty : IIODialogViewProperty
    {		
        string Filter { get; set; }
        string Title { get; set; }
        string FileName { get; set; }
        
        int FilterIndex { get; set; }	
    }    
}
