/*
 * Plain record of a database object's name and type, both settable and initially null.
 */
namespace EvtaRix.NET.Base.Data.Schema
{
	public class DatabaseObject : IDatabaseObject
	{
		public DatabaseObject()
		{
		}		

		#region IDatabaseObject Members

		public string Name { get; set; }

		public string Type { get; set; }

		#endregion
	}
}
