/*
 * Generic base joining AbstractSqlElement with ISqlExpression; it adds nothing else.
 */
namespace EvtaRix.NET.Base.Data.Sql
{
	public abstract class SqlExpression<T> : 
		AbstractSqlElement<T>,ISqlExpression 
		where T : ISqlBuilder, new ()
	{		
		protected SqlExpression()
		{
		}	
	}
}
