/*
 * Describes the Epp.SchematyEksportuSprzedazy source to BaseNavigable. It is keyed by ID, has five
 * columns and no delete-flag column, and its page size is the largest int so a page holds all
 * rows.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using BaseClasses;
using BaseClasses.Enums;

namespace DatabaseLibraries
{
	public class NavBDEppSchematyEksportuSprzedazy : BaseNavigable
	{
		public NavBDEppSchematyEksportuSprzedazy() : base("Epp.SchematyEksportuSprzedazy", "ID", "")
		{
			base.PageSize = int.MaxValue;
			base.HasDeleteFlagColumn = false;
			base.AddColumn("ID", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("Skrot", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("Nazwa", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("Kategoria", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("DataUtworzenia", System.Data.SqlDbType.DateTime, false, null, null);
		}
	}
}
