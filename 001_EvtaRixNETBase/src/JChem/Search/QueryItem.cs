/*
 * Represents one filter row of logical operator, table, column, comparison operator and value, and
 * exposes its errors through IDataErrorInfo. Errors are pushed in from outside through SetError
 * and SetPropertyError and are reset together by ClearErrors; IsValid reflects only those stored
 * errors, while IsComplete checks the five fields.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace EvtaRix.NET.Base.JChem.Search
{
    public class QueryItem : IDataErrorInfo
    {
        public QueryItem()
        {
            this.error = string.Empty;
            propertyErrors = new Dictionary<string, string>();
        }

        private Dictionary<string, string> propertyErrors;
        private string error;

        public string LogicalOperator { get; set; }
        public string Table { get; set; }
        public string Column { get; set; }
        public string Operator { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Returns the stored message for the named property, or an empty string when none was
        /// recorded, which IDataErrorInfo consumers read as no error.
        /// </summary>
        public string this[string columnName]
        {
            get
            {
                if (propertyErrors.ContainsKey(columnName))
                {
                    return propertyErrors[columnName];
                }
                else
                {
                    return string.Empty;
                }
            }
        }
        
        public string Error { get { return error; } }

        public void SetError(string error)
        {
            this.error = error;
        }

        public void ClearErrors()
        {
            error = string.Empty;
            propertyErrors.Clear();
        }

        /// <summary>
        /// Only the first message per property is kept; later calls for the same name are ignored
        /// until ClearErrors runs.
        /// </summary>
        public void SetPropertyError(string columnName, string error)
        {
            if (!propertyErrors.ContainsKey(columnName))
                propertyErrors.Add(columnName, error);
        }
        /// <summary>
        /// Any null or empty field makes the row incomplete, checked in field order; only a row
        /// with all five set returns true.
        /// </summary>
        public bool IsComplete()
        {
            if (string.IsNullOrEmpty(LogicalOperator))
                return false;
            if (string.IsNullOrEmpty(Table))
                return false;
            if (string.IsNullOrEmpty(Column))
                return false;
            if (string.IsNullOrEmpty(Operator))
                return false;
            if (string.IsNullOrEmpty(Value))
                return false;
            return true;
        }
        /// <summary>
        /// An empty Error and no property entries make the row valid; field contents are not
        /// checked here.
        /// </summary>
        public bool IsValid { get { return string.IsNullOrEmpty(error) && propertyErrors.Count == 0; } }
        public void Validate()
        {
        }
    }
}
