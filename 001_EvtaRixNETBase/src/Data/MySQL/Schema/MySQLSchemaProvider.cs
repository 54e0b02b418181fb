namespace EvtaRix.NET.Base.Data.MySQL.Schema
{
    using EvtaRix.NET.Base.Data.Schema;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using EvtaRix.NET.Base.ExtensionMethods;

    public class MySQLSchemaProvider : AbstractSchemaProvider, IMySQLSchemaProvider, ISchemaProvider
    {
        private const string TablesSQL = "show full tables where Table_Type <> 'VIEW'";        
        
        private const string ViewSQL = "show full tables where Table_Type = 'VIEW'";

        private const string ColumnsSQL = "SHOW COLUMNS FROM `{0}`";
        
        
        public MySQLSchemaProvider()
        {            
        }

        public MySQLSchemaProvider(IDatabase database) : base(database)
        {
        }

        
        public override void FillSchema()
        {
            try
            {
                DataProvider.OpenConnectionIfClosed();

                FillTables(GetTables().ToList());
                FillViews();
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                DataProvider.CloseConnection();
            }
        }

        private void FillViews()
        {
            ICustomDataReader dataReader = DataProvider.ExecuteCustomReader(ViewSQL);
            // The names are read to the end first: a MySQL connection runs one reader at a time.
            foreach (var tableName in dataReader.GetDataRecords().Select(record => record.GetString(0)).ToList())
            {
                var view = new MySQLView(base.Database, tableName);
                Database.Views.Add(view.Name, view);

                GetColumns(view.Name).ForEach(column => view.Columns.Add(column.Name, column));
                view.Columns.Values.ForEach(col => col.Table = view);
            }
        }

        private void FillTables(IEnumerable<ITable> tables)
        {
            tables.ForEach(table => FillTable(table));
        }

        private void FillTable(ITable table)
        {
            Database.Tables.Add(table.Name, table);

            GetColumns(table.Name).ForEach(column => table.Columns.Add(column.Name, column));
            table.Columns.Values.ForEach(col => col.Table = table);
        }

        private IEnumerable<ITable> GetTables()
        {
            foreach(var reader in GetTablesDataReader().GetDataRecords())
            {
                var name = reader.GetString(0);
                var table = new MySQLTable(Database, name);

                yield return table;
            }            
            yield break;
        }


        private IDataReader GetTablesDataReader()
        {
            return DataProvider.ExecuteCustomReader(TablesSQL);
        }

        private IEnumerable<IColumn> GetColumns(string tableName)
        {
            foreach (var reader in GetColumnsDataReader(tableName).GetNameDataRecords())
            {
                var column = new MySQLColumn();
                    
                column.Name = reader.GetString("Field");
                column.DatabaseTypeName = reader.GetString("Type");

                yield return column;
            }
            yield break;
        }

        private ICustomDataReader GetColumnsDataReader(string tableName)
        {
            return DataProvider.ExecuteCustomReader(string.Format(ColumnsSQL, tableName.Replace("`", "``")));
        }
    }
}
