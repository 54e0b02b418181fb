using System;
using System.Collections.Generic;
using EvtaRix.NET.Base.Collections;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Schema
{
    /// <summary>
    /// A column of a table or view. The vendor columns override the type tests, which here
    /// answer false.
    /// </summary>
    public class Column : IColumn
    {
        private IDictionary<string, IIndex> indexes;

        public Column()
        {
        }

        public Column(ITable table)
            : this()
        {
            Table = table;
        }

        public ITable Table { get; set; }

        public IView View { get; set; }

        /// <summary>
        /// The table the column belongs to, or else its view.
        /// </summary>
        public ITable TableOrView
        {
            get { return Table ?? View; }
        }

        public string TableName { get; set; }

        public bool AllowNull { get; set; }

        public int Length { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public int? Precision { get; set; }

        public int? Scale { get; set; }

        public string DatabaseTypeName { get; set; }

        public Type Type { get; set; }

        public IDictionary<string, IIndex> Indexes
        {
            get
            {
                if (indexes == null)
                {
                    indexes = new StringKeyedDictionary<IIndex>();
                }
                return indexes;
            }
        }

        public virtual bool IsBlob { get { return false; } }

        public virtual bool IsClob { get { return false; } }

        public virtual bool IsNumeric { get { return false; } }

        public virtual bool IsInteger { get { return false; } }

        public virtual bool IsString { get { return false; } }

        public bool Selected { get; set; }

        /// <summary>
        /// The quoted table name and the quoted column name, joined by a dot.
        /// </summary>
        public string GetFullNameWithApostrophes()
        {
            return string.Format("{0}.{1}", TableOrView.GetFullNameWithApostrophes(), Name.EncloseInApostrophes());
        }
    }
}
