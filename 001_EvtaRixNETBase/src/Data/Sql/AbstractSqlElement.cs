/*
 * Base for SQL pieces: each instance creates its own builder of type T, exposes it to subclasses
 * and raises PropertyChanged on request.
 */
using System.ComponentModel;

namespace EvtaRix.NET.Base.Data.Sql
{
	public abstract class AbstractSqlElement<T> : ISqlElement, INotifyPropertyChanged
		where T : ISqlBuilder, new ()
	{		
		protected AbstractSqlElement()
		{
			// The new() constraint lets each element make its own builder with no arguments.
			sqlBuilder = new T();
		}
		
		#region ISqlElement Members

		protected ISqlBuilder SqlBuilder
		{
			get { return sqlBuilder; }
		}

		public abstract string Build();
		public abstract bool IsValid();

		#endregion

		#region Fields

		readonly ISqlBuilder sqlBuilder;

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged( string name ) {
			// With no subscribers the event is null and nothing is raised.
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs (name));
			}
		}


		#endregion

	}
}
