/*
 * Classifies an Oracle column from its DatabaseTypeName. BLOB and CLOB match the whole name
 * regardless of case. The numeric and string checks are case-sensitive prefix matches, so
 * "number(10)" in lower case is not numeric. IsString counts CLOB as a string.
 * SetTypeFromDataBaseTypeName uses these checks to set the CLR Type.
 */
using System;
using EvtaRix.NET.Base.Data.Oracle.Schema;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
    public class OracleColumn : Column, IOracleColumn
    {
        public OracleColumn()
            : base()
        {

        }

        public OracleColumn(ITable table)
            : base(table)
        {
        }

        public override bool IsBlob
        {
            get
            {
                if (DatabaseTypeName.ToUpper().Equals("BLOB"))
                {
                    return true;
                }
                return false;
            }
        }

        public override bool IsClob
        {
            get
            {
                if (DatabaseTypeName.ToUpper().Equals("CLOB"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Prefix matching means "NUMBER(10,2)" and "FLOAT(126)" both count as numeric.
        /// </summary>
        public override bool IsNumeric
        {
            get
            {
                if (DatabaseTypeName.StartsWith("NUMBER"))
                {
                    return true;
                }
                if (DatabaseTypeName.StartsWith("FLOAT"))
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// A NUMBER column is an integer when it has no scale or a scale of 0. For example,
        /// NUMBER(10,2) with scale 2 gives false; FLOAT is never an integer.
        /// </summary>
        public override bool IsInteger
        {
            get
            {
                if (!DatabaseTypeName.StartsWith("NUMBER"))
                {
                    return false;

                }
                if (!Scale.HasValue)
                {
                    return true;
                }
                if (Scale.Value != 0)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Prefix matching covers VARCHAR2 through "VARCHAR" and NVARCHAR2 through "NVARCHAR". CLOB
        /// is also treated as a string.
        /// </summary>
        public override bool IsString
        {
            get
            {
                if (DatabaseTypeName.StartsWith("CHAR"))
                {
                    return true;
                }
                if (DatabaseTypeName.StartsWith("NCHAR"))
                {
                    return true;
                }
                if (DatabaseTypeName.StartsWith("VARCHAR"))
                {
                    return true;
                }
                if (DatabaseTypeName.StartsWith("NVARCHAR"))
                {
                    return true;
                }
                if (IsClob)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Sets Type only for BLOB (byte[]) and string-like types (string); for example, a NUMBER
        /// column keeps its existing Type. A null DatabaseTypeName throws.
        /// </summary>
        public void SetTypeFromDataBaseTypeName()
        {
            if (DatabaseTypeName.ToUpper().Equals("BLOB"))
            {
               this.Type = typeof(byte[]);
            }

            if (IsString)
            {
                this.Type = typeof(string);
            }
        }
    }
}
