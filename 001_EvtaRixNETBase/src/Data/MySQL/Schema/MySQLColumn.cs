namespace EvtaRix.NET.Base.Data.MySQL.Schema
{
    public class MySQLColumn : EvtaRix.NET.Base.Data.Schema.Column, IMySQLColumn, EvtaRix.NET.Base.Data.Schema.IColumn
    {
        public MySQLColumn()
        {
        }

        public override bool IsBlob
        {
            get
            {
                if (this.DatabaseTypeName.ToUpper().Equals("BLOB"))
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
                if (this.DatabaseTypeName.ToUpper().Equals("TEXT"))
                {
                    return true;
                }
                return false;
            }
        }

        public override bool IsNumeric
        {
            get
            {
                if (string.Equals(this.DatabaseTypeName.ToUpper(), "INT"))
                {
                    return true;
                }
                if (string.Equals(this.DatabaseTypeName.ToUpper(), "DOUBLE"))
                {
                    return true;
                }
                return false;
            }
        }

        public override bool IsInteger
        {
            get
            {
                if (string.Equals(this.DatabaseTypeName.ToUpper(), "INT"))
                {
                    return true;
                }
                return false;
            }
        }

        public override bool IsString
        {
            get
            {
                if (this.DatabaseTypeName.ToUpper().StartsWith("CHAR"))
                {
                    return true;
                }
                if (this.DatabaseTypeName.ToUpper().StartsWith("VARCHAR"))
                {
                    return true;
                }
                if (this.DatabaseTypeName.ToUpper().StartsWith("NVARCHAR"))
                {
                    return true;
                }
                if (this.IsClob)
                {
                    return true;
                }
                return false;
            }
        }
    }
}
