/*
 * Carries aromatization input: the Java aromaticity type and method values, the structures and the
 * input and output formats, which are copied by property name onto the Java request.
 */
using System.Collections.Generic;
using com.evtarix.marvin.service.aromatizer;

namespace EvtaRix.Marvin.Desktop.Service.Aromatize.Dto
{
    public class AromatizerDto
    {
        public AromaticityType.AromaticityTypeValues AromaticityType { get; set; }
        public AromatizerMethodValues Method { get; set; }
        public List<string> Structures { get; set; }
        public string InputFormat { get; set; }
        public string OutputFormat { get; set; }
    }
}
