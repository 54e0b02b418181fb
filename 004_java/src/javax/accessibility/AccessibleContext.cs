/*
 * Abstract accessibility context wrapper with no behavior beyond three constructors. It also holds
 * a set of public static string names for accessible properties and change notifications.
 */
namespace javax.accessibility
{
   public abstract class AccessibleContext : java.lang.Object {
        protected internal AccessibleContext() {
        }

        protected internal AccessibleContext(java.JNI.JNIObjRef javaObject)
           : base(javaObject) {
        }

        protected internal AccessibleContext(System.Reflection.MethodBase methodBase, params object[] param)
           : base(methodBase, param) {
        }

        /// <summary>
        /// These are static fields rather than constants, so callers read their current value at
        /// run time; the literal written here is only the initial value.
        /// </summary>
        public static string ACCESSIBLE_NAME_PROPERTY = "AccessibleName";

        public static string ACCESSIBLE_DESCRIPTION_PROPERTY = "AccessibleDescription";

        public static string ACCESSIBLE_STATE_PROPERTY = "AccessibleState";

        public static string ACCESSIBLE_VALUE_PROPERTY = "AccessibleValue";

        public static string ACCESSIBLE_SELECTION_PROPERTY = "AccessibleSelection";

        public static string ACCESSIBLE_CARET_PROPERTY = "AccessibleCaret";

        public static string ACCESSIBLE_VISIBLE_DATA_PROPERTY = "AccessibleVisibleData";

        public static string ACCESSIBLE_CHILD_PROPERTY = "AccessibleChild";

        public static string ACCESSIBLE_ACTIVE_DESCENDANT_PROPERTY = "AccessibleActiveDescendant";

        /// <summary>
        /// From here several names start in lower camel case, such as
        /// accessibleTableCaptionChanged, while a few later ones such as AccessibleText keep the
        /// capital. The text is case sensitive, so compare it exactly as written.
        /// </summary>
        public static string ACCESSIBLE_TABLE_CAPTION_CHANGED = "accessibleTableCaptionChanged";

        public static string ACCESSIBLE_TABLE_SUMMARY_CHANGED = "accessibleTableSummaryChanged";

        public static string ACCESSIBLE_TABLE_MODEL_CHANGED = "accessibleTableModelChanged";

        public static string ACCESSIBLE_TABLE_ROW_HEADER_CHANGED = "accessibleTableRowHeaderChanged";

        public static string ACCESSIBLE_TABLE_ROW_DESCRIPTION_CHANGED = "accessibleTableRowDescriptionChanged";

        public static string ACCESSIBLE_TABLE_COLUMN_HEADER_CHANGED = "accessibleTableColumnHeaderChanged";

        public static string ACCESSIBLE_TABLE_COLUMN_DESCRIPTION_CHANGED = "accessibleTableColumnDescriptionChanged";

        /// <summary>
        /// Despite its _PROPERTY suffix, this value is in lower camel case, unlike the property
        /// names declared above it.
        /// </summary>
        public static string ACCESSIBLE_ACTION_PROPERTY = "accessibleActionProperty";

        public static string ACCESSIBLE_HYPERTEXT_OFFSET = "AccessibleHypertextOffset";

        public static string ACCESSIBLE_TEXT_PROPERTY = "AccessibleText";

        public static string ACCESSIBLE_INVALIDATE_CHILDREN = "accessibleInvalidateChildren";

        public static string ACCESSIBLE_TEXT_ATTRIBUTES_CHANGED = "accessibleTextAttributesChanged";

        public static string ACCESSIBLE_COMPONENT_BOUNDS_CHANGED = "accessibleComponentBoundsChanged";
   }
}
