/*
 * Enumeration settings mapped onto the Java Markush request. The numeric and boolean fields become
 * zero or false when absent from the JSON.
 */
namespace EvtaRix.Marvin.Desktop.Service.Markush.Dto
{
    public class MarkushEnumerationDto
    {
        public string Structure { get; set; }

        public string ResultStructureFormat { get; set; }

        public bool EnableValenceFilter { get; set; }

        public bool EnableDuplicateFilter { get; set; }

        public string ChemicalTermsFilterExpression { get; set; }

        public int MaxResultCount { get; set; }

        public int TimeoutInMilliseconds { get; set; }
    }
}
