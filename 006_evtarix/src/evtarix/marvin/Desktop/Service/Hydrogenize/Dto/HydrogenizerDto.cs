/*
 * Holds the request fields that are mapped onto the Java hydrogenizer request. Method is a Java
 * enum value. The arrays and formats default to empty, while Structures stays null when the JSON
 * omits it.
 */
using System;
using System.Collections.Generic;
using ValueEnum = com.evtarix.marvin.service.hydrogenizer.HydrogenizerMethodValues;

namespace EvtaRix.Marvin.Desktop.Service.Hydrogenize.Dto
{
    public class HydrogenizerDto
    {
        public ValueEnum Method { get; set; }

        public string OutputFormat { get; set; } = string.Empty;

        public List<string> Structures { get; set; }

        public int[] Atoms { get; set; } = Array.Empty<int>();

        public string[] Uids { get; set; } = Array.Empty<string>();

        public string InputFormat { get; set; } = string.Empty;
    }
}
