/*
 * Describes one index: its owner, name, type, table and domain index type, and its columns keyed
 * by string.
 */
using System;
using System.Collections.Generic;
using EvtaRix.NET.Base.Collections;
using EvtaRix.NET.Base.Data;

namespace EvtaRix.NET.Base.Data.Schema
{
	public class Index : IIndex
	{		
		public Index()
		{
		}
		#region IIndex Members

		public string Owner { get; set; }

		public string Name { get; set; }

		public string IndexType { get; set; }

		public string TableOwner { get; set; }

		public string TableName { get; set; }

		public string DomainIndexTypeOwner { get; set; }

		public string DomainIndexTypeName { get; set; }

		public IDictionary<string,IIndexColumn> Columns
		{
			get {
				if (columns == null) {
					// Created on first read, so Columns is not null for callers; a subclass may
					// assign the protected field beforehand.
					columns = new StringKeyedDictionary<IIndexColumn>();
				}
				return columns;
			}	
		}

		#endregion		

		protected IDictionary<string,IIndexColumn> columns;
	}
}
