/*
 * Request for aligning structures to a core. It has no defaults: omitted strings and the list stay
 * null, and AlignmentReference takes the enum's zero value.
 */
using com.evtarix.marvin.service.cleantocore;
using System.Collections.Generic;

namespace EvtaRix.Marvin.Desktop.Service.CleanToCore.Dto
{
    internal class CleanToCoreDto
    {
        public List<string> Structures { get; set; }
        public string InputFormat { get; set; }
        public string OutputFormat { get; set; }
        public AlignmentReferenceValues AlignmentReference { get; set; }
    }
}
