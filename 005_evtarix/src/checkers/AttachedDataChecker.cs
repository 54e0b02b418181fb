/*
 * Wraps a checker that can be built with or without a string-to-string parameter map and publishes
 * four property key names.
 */
using java.JNI;
using java.util;

namespace evtarix.checkers
{
    public class AttachedDataChecker : AbstractStructureChecker
    {
        public const System.String PROPERTY_KEY_EXCLUDED = "excluded";
        public const System.String PROPERTY_KEY_IS_EXCLUSION_REGEXP = "isExclusionRegexp";
        public const System.String PROPERTY_KEY_SEARCH_EXCLUDED = "searchExcluded";
        public const System.String PROPERTY_KEY_SEARCH_WITH_REGEXP_EXCLUSION = "searchWithRegexpExclusion";

        public AttachedDataChecker() : base(System.Reflection.MethodBase.GetCurrentMethod()) { }
        /// <summary>
        /// The map travels as the single argument after this constructor's descriptor, so the base
        /// receives both.
        /// </summary>
        public AttachedDataChecker(Map<System.String, System.String> parameters) : base(System.Reflection.MethodBase.GetCurrentMethod(), parameters) { }
        
        protected internal AttachedDataChecker(JNIObjRef javaObject) : base(javaObject) { }
    }
}
