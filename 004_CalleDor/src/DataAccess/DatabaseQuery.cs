/*
 * Runs a PostgreSQL query for one text value and keeps a static array of lookup keys read from the
 * string table. LoadValue places its argument between two table strings to build the SQL, reads
 * one column of the first row, then closes the reader and the session.
 */
using System;
using System.Runtime.CompilerServices;
using CalleDor._5;
namespace DataAccess
{
	class DatabaseQuery
	{
		public static string[] LookupKeys;
		public string Name;
		public string Key;
		public double Ratio;
		public double Offset;
		public int Count;
		public double Total;

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DatabaseQuery(string e)
		{
			Key = e;
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public DatabaseQuery()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string LoadValue(string e)
		{
			Persistence.DataSession p = new Persistence.DataSession();
			Npgsql.NpgsqlDataReader i = null;
			try
			{
				// Doubling each single quote keeps the argument inside a quoted SQL literal; null
				// is treated as empty.
				string h = StringTable.StringTable.GetString2(671388) + (e ?? string.Empty).Replace("'", "''") + StringTable.StringTable.GetString2(671504);
				i = p.ExecuteReader(h);
				string o = null;
				// Only the first row is read; with no rows, null is returned.
				if (i.Read())
				{
					o = i[StringTable.StringTable.GetString2(671510)].ToString();
				}
				return o;
			}
			finally
			{
				// The reader stays null if ExecuteReader threw, so it is checked before closing.
				if (i != null)
				{
					i.Close();
				}
				p.Close();
			}
		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		static DatabaseQuery()
		{
			// Thirteen keys, filled once when the type is first used.
			LookupKeys = new string[]
			{
				StringTable.StringTable.GetString2(671536),
				StringTable.StringTable.GetString2(671542),
				StringTable.StringTable.GetString2(671548),
				StringTable.StringTable.GetString2(671554),
				StringTable.StringTable.GetString2(671560),
				StringTable.StringTable.GetString2(671566),
				StringTable.StringTable.GetString2(671572),
				StringTable.StringTable.GetString2(671578),
				StringTable.StringTable.GetString2(671584),
				StringTable.StringTable.GetString2(671590),
				StringTable.StringTable.GetString2(671596),
				StringTable.StringTable.GetString2(671602),
				StringTable.StringTable.GetString2(671608)
			};
		}
	}
}
