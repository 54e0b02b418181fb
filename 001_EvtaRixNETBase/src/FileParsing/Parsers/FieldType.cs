/*
 * Tells whether fields are split by delimiters or by fixed widths.
 */
namespace EvtaRix.NET.Base.FileParsing.Parsers
{    	
    public enum FieldType 
    {
	    Delimited,
	    FixedWidth
    }
}
