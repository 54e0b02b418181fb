/*
 * Describes the JSON body of an aggregated calculation request: a structure, its input format, the
 * UIDs and the calculation sections. Absent sections stay null and are not sent to the backend.
 */
using EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.LogP.Dto;
using EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.Pka.Dto;
using EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.PartialElementalAnalysis.Dto;
using EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.PolarSurfaceArea.Dto;
using EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.Solubility.Dto;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;

namespace EvtaRix.Marvin.Desktop.Service.AggregatedCalculation.Dto
{
    public class AggregatedCalculationsDto
    {
        public string InputFormat { get; set; } = string.Empty;
        public string Structure { get; set; } = string.Empty;
        public CalculationRequests Calculations { get; set; }
        /// <summary>
        /// A HashSet drops duplicate UIDs from the request.
        /// </summary>
        public HashSet<string> Uids { get; set; } = new();

        /// <summary>
        /// The kebab-case strategy applies only to this nested class, so "ElementalAnalysis" reads
        /// "elemental-analysis" and "PolarSurfaceArea" reads "polar-surface-area". The outer class
        /// keeps Newtonsoft's default property matching.
        /// </summary>
        [JsonObject(NamingStrategyType = typeof(KebabCaseNamingStrategy))]
        public class CalculationRequests
        {
            public PartialElementalAnalysisDto ElementalAnalysis { get; set; }
            public LogPDto Logp { get; set; } = null;
            public PkaDto Pka { get; set; } = null;
            public PolarSurfaceAreaDto PolarSurfaceArea { get; set; } = null;
            public SolubilityDto Solubility { get; set; } = null;
        }
    }
}
