using EvtaRix.NET.Base.Data.MySQL.Sql;
using EvtaRix.NET.Base.Data.Oracle.Sql;
using EvtaRix.NET.Base.Data.Sql;
using Xunit;

namespace Base.Tests;

public class Base001SqlTests
{
    [Fact]
    public void ValuesAreQuotedWithApostrophesDoubled()
    {
        Assert.Equal("NAME = 'O''Hara'", new WhereConditionExpression<MySQLSqlBuilder>("NAME", "=", "O'Hara", false).Build());
        // The numeric flag alone does not let text through unquoted.
        Assert.Equal("ID = '1 OR 1=1'", new WhereConditionExpression<MySQLSqlBuilder>("ID", "=", "1 OR 1=1", true).Build());
        Assert.Equal("ID = 42", new WhereConditionExpression<MySQLSqlBuilder>("ID", "=", " 42 ", true).Build());
    }

    [Fact]
    public void OracleColumnNamesAreQuotedIdentifiers()
    {
        Assert.Equal("\"NAME\" LIKE 'a%'", new WhereConditionExpression<OracleSqlBuilder>("NAME", "LIKE", "a%", false).Build());
        Assert.Equal("\"SEARCH_JOB\".\"NAME\" LIKE 'a%'", new WhereConditionExpression<OracleSqlBuilder>("SEARCH_JOB.NAME", "LIKE", "a%", false).Build());
    }

    [Fact]
    public void ANestedGroupJoinsWithItsOwnOperator()
    {
        var where = new CompoundSqlConditions();
        where.Add(new CompoundSqlCondition<MySQLSqlBuilder>(new WhereConditionExpression<MySQLSqlBuilder>("A", "=", "1", true)));
        var group = new CompoundSqlConditions(LogicalCondition.OR);
        group.Add(new CompoundSqlCondition<MySQLSqlBuilder>(new WhereConditionExpression<MySQLSqlBuilder>("B", "=", "2", true)));
        group.Add(new CompoundSqlCondition<MySQLSqlBuilder>(LogicalCondition.AND, new WhereConditionExpression<MySQLSqlBuilder>("C", "=", "3", true)));
        where.Add(group);

        Assert.Equal("(A = 1 OR (B = 2 AND C = 3))", where.Build());
    }
}
