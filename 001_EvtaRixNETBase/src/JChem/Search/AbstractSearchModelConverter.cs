/*
 * Turns the complete query items of a SearchModel's filter into SQL on a select statement. For
 * each item, a join comes first when the item's table differs from the statement's table. A
 * condition on the item's column follows, linked to the earlier ones by AND or OR. Column metadata
 * comes from the selected user database when one is set, otherwise from the database of the
 * selected connection.
 */
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.Data.Sql;
using System;
using System.Linq;

namespace EvtaRix.NET.Base.JChem.Search
{
    public abstract class AbstractSearchModelConverter
    {
        protected void AddQueryItems(ISelectStatement query, SearchModel model, ISqlBuilder sqlBuilder)
        {
            SqlFunctionProvider functionProvider = new SqlFunctionProvider();
            string tableName = query.TableName;

            IDatabase database = model.DatabaseSchemaModel.SelectedConnectionInfoDatabasePair.Database;
            IUserDatabase userDatabase = model.DatabaseSchemaModel.DatabaseSchemaModelSelection.SelectedUserDatabase;
            if(userDatabase != null)
                database = userDatabase.Database;

            // Items whose IsComplete is false are skipped. Every item on a foreign table calls
            // Join on its own before its condition is added.
            foreach (QueryItem queryItem in model.FilterQueryModel.QueryItems.Where(x => x.IsComplete())) {
                if (!AreTableNamesEqual(queryItem.Table, tableName)) {
                    AddForeignQueryItemTable(query, queryItem, model.DatabaseSchemaModel.SelectedTable);
                }
                AddOwnQueryItem(database, query, functionProvider, queryItem, sqlBuilder);
            }
        }

        /// <summary>
        /// Names match, ignoring case, either as given or after dropping a single schema prefix.
        /// For example, "dbo.Orders" and "ORDERS" split into two parts and one part, then "Orders"
        /// is compared with "ORDERS" and matches. Names with three or more parts are compared
        /// whole.
        /// </summary>
        private bool AreTableNamesEqual(string tableNameA, string tableNameB)
        {
            if( string.Equals(tableNameA ,tableNameB, StringComparison.InvariantCultureIgnoreCase) )
            {
                return true;
            }

            var tableNameAParts = tableNameA.Split('.');
            var tableNameBParts = tableNameB.Split('.');
            

            var unqualifiedTableNameA = tableNameA;
            var unqualifiedTableNameB = tableNameB;

            if (tableNameAParts.Length == 2) 
            {
                unqualifiedTableNameA = tableNameAParts[1];
            }

            if (tableNameBParts.Length == 2)
            {
                unqualifiedTableNameB = tableNameBParts[1];
            }

            if (string.Equals(unqualifiedTableNameA, unqualifiedTableNameB, StringComparison.InvariantCultureIgnoreCase))
            {
                return true;
            }

            return false;
        }

        private void AddOwnQueryItem(IDatabase database, ISelectStatement query, SqlFunctionProvider functionProvider, QueryItem queryItem, ISqlBuilder sqlBuilder)
        {
            // The item's table is looked up among the tables first, then among the views. The
            // column's IsNumeric flag goes to CreateSqlExpression together with the operator and
            // value.
            ITable queryTable = database.Tables.ContainsKey(queryItem.Table) ? database.Tables[queryItem.Table] : database.Views[queryItem.Table];
            bool isNumeric = queryTable.Columns[queryItem.Column].IsNumeric;
            ISqlCondition sqlExpression = functionProvider.CreateSqlExpression(queryItem.Table, queryItem.Column, queryItem.Operator, queryItem.Value, isNumeric, sqlBuilder);

            LogicalCondition logicalCondition = LogicalCondition.AND;
            // Only "OR", in any letter case, gives OR; any other operator, including null, gives
            // AND.
            if (String.Equals(queryItem.LogicalOperator, "OR", StringComparison.InvariantCultureIgnoreCase))
            {
                logicalCondition = LogicalCondition.OR;
            }
            query.Where.AddExpression(logicalCondition, sqlExpression);
        }

        private void AddForeignQueryItemTable(ISelectStatement query, QueryItem queryItem, ITable selectedTable)
        {
            ITable enclosingTable = null;
            // A table listed among both the children and the parents ends up as the parent entry,
            // because the parent check runs second.
            if (selectedTable.ChildTables.ContainsKey(queryItem.Table))
            {
                enclosingTable = selectedTable.ChildTables[queryItem.Table];
            }
            if (selectedTable.ParentTables.ContainsKey(queryItem.Table))
            {
                enclosingTable = selectedTable.ParentTables[queryItem.Table];
            }

            if (enclosingTable == null)
            {
                throw new InvalidOperationException("Referenced table not found for foreign criteria");
            }

            // Takes the first constraint of the related table that references a table whose Name
            // equals the selected table's Name, compared case-sensitively and without schema.
            IConstraint enclosingConstraint = enclosingTable.Constraints.Values
                .Where(c => c.HasReferencedConstraint && c.ReferencedTable.Name == selectedTable.Name).FirstOrDefault();

            if (enclosingConstraint == null)
            {
                throw new InvalidOperationException("Invalid foreign key criteria");
            }

            string[] referencedConstraintColumnNames = enclosingConstraint.ReferencedConstraint.ConstraintColumns.Values.Select(x => x.ColumnName).ToArray();
            string[] constraintColumnNames = enclosingConstraint.ConstraintColumns.Values.Select(x => x.ColumnName).ToArray();
            // The join pairs the referenced constraint's columns with the constraint's own
            // columns, in the order their collections list them.
            query.Join(queryItem.Table, referencedConstraintColumnNames, constraintColumnNames);
        }
    }
}
