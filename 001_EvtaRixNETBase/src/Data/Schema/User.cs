/*
 * Immutable user record: ID and name are set once by the constructor and read through getter-only
 * properties.
 */
namespace EvtaRix.NET.Base.Data.Schema
{
	public class User : IUser
	{
		#region IUser Members

		public User (int id, string name)
		{
			this.id = id;
			this.name = name;
		}

		public int ID
		{
			get { return id; }
		}

		public string Name
		{
			get { return name; }
		}

		#endregion

		#region Fields

		readonly int id;
		readonly string name;

		#endregion
	}
}
