/*
 * Oracle UserDatabase that adds no members, only the IOracleUserDatabase interface and a
 * constructor passing the user on.
 */
using System;
using EvtaRix.NET.Base.Data;
using EvtaRix.NET.Base.Data.Oracle;
using EvtaRix.NET.Base.Data.Schema;
using EvtaRix.NET.Base.ExtensionMethods;

namespace EvtaRix.NET.Base.Data.Oracle.Schema
{
	[Serializable]
	public class OracleUserDatabase : UserDatabase, IOracleUserDatabase
	{
		public OracleUserDatabase(IUser user) : base(user)
		{
		}
	}
}
