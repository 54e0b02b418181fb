/*
 * Lists the operator names offered for a column and turns a chosen name and its operands into a
 * condition object. The names that GetSqlFunctions returns are the keys that CreateSqlExpression
 * looks up. Comparison names lead to a WHERE condition expression, and LIKE display names such as
 * "Starts with" lead to a LIKE condition.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaRix.NET.Base.Data.Schema;

namespace EvtaRix.NET.Base.Data.Sql
{
    public class SqlFunctionProvider
    {
        public virtual List<KeyValuePair<string, string>> GetSqlFunctions(IColumn column)
        {
            if (column == null)
            {
                throw new ArgumentNullException("column");
            }

            List<KeyValuePair<string, string>> resultList = new List<KeyValuePair<string, string>>();

            // A column that is both string and numeric gets the comparison names twice. A column
            // that is neither gets an empty list.
            if (column.IsString)
            {
                // Each comparison name is paired with itself so that it has the same key/value
                // shape as the LIKE entries.
                resultList.AddRange(ComparisonSqlOperator.ComparisonSqlFunctionTypeNames.Select(x => new KeyValuePair<string, string>(x, x)));
                resultList.AddRange(LikeSqlConditionDescriptor.LikeSqlConditionTypes);
            }

            if (column.IsNumeric)
            {
                resultList.AddRange(ComparisonSqlOperator.ComparisonSqlFunctionTypeNames.Select(x => new KeyValuePair<string, string>(x, x)));
            }

            return resultList;
        }

        public virtual List<KeyValuePair<string, string>> GetSqlFunctions()
        {
            List<KeyValuePair<string, string>> resultList = new List<KeyValuePair<string, string>>();

            resultList.AddRange(ComparisonSqlOperator.ComparisonSqlFunctionTypeNames.Select(x => new KeyValuePair<string, string>(x, x)));
            resultList.AddRange(LikeSqlConditionDescriptor.LikeSqlConditionTypes);

            return resultList;
        }



        public virtual ISqlCondition CreateSqlExpression(string tableName, string columnName, string op, string value, bool isValueNumeric, ISqlBuilder sqlBuilder)
        {
            if (columnName == null)
            {
                throw new ArgumentNullException("columnName");
            }

            if (op == null)
            {
                throw new ArgumentNullException("op");
            }

            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            // Comparison names are checked first, so a name found in both tables would give a
            // comparison condition.
            if (ComparisonSqlOperator.ComparisonSqlFunctionTypeNames.Contains(op))
            {
                // The new condition is generic over the caller's builder type. isValueNumeric only
                // takes effect on this branch.
                var whereConditionExpression = WhereConditionExpressionHelper.CreateWhereConditionExpression(sqlBuilder.GetType());
                whereConditionExpression.TableName = tableName;
                whereConditionExpression.ColumnName = columnName;
                whereConditionExpression.Op = op;
                whereConditionExpression.Value = value;
                whereConditionExpression.IsValueNumeric = isValueNumeric;
                return whereConditionExpression;
            }

            if (LikeSqlConditionDescriptor.LikeSqlConditionTypeNames.ContainsKey(op))
            {
                var likeExpression = LikeSqlConditionHelper.CreateLikeSqlCondition(sqlBuilder);
                likeExpression.TableName = tableName;
                likeExpression.ColumnName = columnName;
                // The display name picks the LIKE pattern. With "Contains" and the value abc, the
                // condition formats the value as '%abc%'.
                likeExpression.OperatorDisplayName = op;
                likeExpression.Value = value;
                return likeExpression;
            }

            // An operator found in neither table gives null instead of an exception.
            return null;
        }
    }
}
