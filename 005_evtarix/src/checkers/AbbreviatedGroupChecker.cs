/*
 * Wraps a Java structure checker for .NET with only three constructors and six property-key
 * strings. Each constructor passes its arguments on to AbstractStructureChecker.
 */
#region Using directives

using java.JNI;
using java.lang;
using java.util;
using System.Reflection;

#endregion

namespace evtarix.checkers
{
    public class AbbreviatedGroupChecker : AbstractStructureChecker
    {
        /// <summary>
        /// These keys are const, so their text is copied into any assembly that uses them when that
        /// assembly is compiled.
        /// </summary>
        public const string PROPERTY_KEY_CONTRACTED = "contracted";

        public const string PROPERTY_KEY_EXCLUDED = "excluded";

        public const string PROPERTY_KEY_EXPANDED = "expanded";

        public const string PROPERTY_KEY_SEARCH_CONTRACTED = "searchContracted";

        public const string PROPERTY_KEY_SEARCH_EXCLUDED = "searchExcluded";

        public const string PROPERTY_KEY_SEARCH_EXPANDED = "searchExpanded";

        public AbbreviatedGroupChecker() : base(MethodInfo.GetCurrentMethod()) { }

        protected internal AbbreviatedGroupChecker(JNIObjRef javaObject) : base(javaObject) { }

        public AbbreviatedGroupChecker(Map<String, Class> parameters) : base(MethodInfo.GetCurrentMethod(), parameters) { }
    }
}
