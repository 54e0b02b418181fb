/*
 * Holds the schema of one database: owner, name, name-keyed collections of tables, views,
 * constraints, generic objects and users, plus a Type-keyed bag of extra data. Each collection is
 * created on first access, so readers never see null, and the string-keyed ones ignore case.
 */
using System;
using System.Collections.Generic;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Schema
{
	public class Database : IDatabase
	{		
		public Database() 
		{			
		}

		public Database (string name) : this ()
		{
			// The name goes through CheckNullOrEmpty; the owner constructor chains here, so the
			// name is handled before the owner.
			this.Name = name.CheckNullOrEmpty ("name");
		}

		public Database(string owner, string name) : this (name)
		{
			this.Owner = owner.CheckNullOrEmpty ("owner");
		}

		public Database (IConnectionInfo connectionInfo) : this (connectionInfo.CheckNull ("connectionInfo").Name)
		{
			// Owner is taken from the connection's user name only when it is non-empty; otherwise
			// it stays null.
			if (!string.IsNullOrEmpty (connectionInfo.Username)) {
				this.Owner = connectionInfo.Username;
			}
		}
						
		#region IDatabase Members

		public string Owner { get; set; }

		public string Name { get; set; }
		
		public IDictionary<string,ITable> Tables
		{
			get { 
				if (tables == null) {
					// OrdinalIgnoreCase makes EMP and emp the same key, so adding both throws
					// ArgumentException.
					tables = new Dictionary<string,ITable>(StringComparer.OrdinalIgnoreCase);
				}
				return tables; 
			}
		}

        public virtual IDictionary<string,ITable> UserTables {
            get {
                // Virtual so subclasses can return another set; the base returns Tables itself.
                return Tables;
            }
        }

		public IDictionary<string,IView> Views
		{
			get { 
				if (views == null) {
					views = new Dictionary<string,IView>(StringComparer.OrdinalIgnoreCase);
				}
				return views; 
			}
		}

		public IDictionary<string,IConstraint> Constraints
		{
			get { 
				if (constraints == null) {
					constraints = new Dictionary<string,IConstraint>(StringComparer.OrdinalIgnoreCase);
				}
				return constraints; 
			}
		}

		public IDictionary<string,IDatabaseObject> Objects
		{
			get { 
				if (objects == null) {
					objects = new Dictionary<string,IDatabaseObject>(StringComparer.OrdinalIgnoreCase);
				}
				return objects; 
			}
		}

		public IDictionary<Type,object> AdditionalProperties
		{
			get {	
				if (additionalProperties == null) {
					additionalProperties = new Dictionary<Type, object>();
				}
				return additionalProperties;
			}
		}

		public IDictionary<string, IUser> Users
		{
			get {
				if (_users == null) {
					_users = new Dictionary<string, IUser> (StringComparer.OrdinalIgnoreCase);
				}
				return _users;
			}
		}

		#endregion

		#region Fields

		/// <summary>
		/// Protected so subclasses can fill them directly; a dictionary assigned here is returned
		/// as is, keeping the key comparer it was built with.
		/// </summary>
		protected IDictionary<string,ITable> tables;
		protected IDictionary<string,IView> views;
		protected IDictionary<string,IConstraint>	constraints;
		protected IDictionary<string,IDatabaseObject> objects;

		IDictionary<Type,object> additionalProperties;
		protected IDictionary<string, IUser> _users;

		#endregion
	}
}
