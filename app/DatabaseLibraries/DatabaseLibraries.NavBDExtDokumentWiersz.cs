/*
 * Reads the lines of an external document from Pl.ExtDokumentWiersz, where each line points to its
 * header through GuidExtDokumentNagl. The KCol constants give callers the column names, and the
 * constructor registers the columns. Lines can be fetched in three ways: by header guid through
 * GetRows (DajTabelePozycji, which DajPozycje turns into a list), by header guid through a
 * parameterised filter and FirstPage, or by a list of IDs through an OR filter. Each query method
 * first sets the page size to the largest int, so that no rows are cut off.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Text;
using BaseClasses;
using BaseClasses.Enums;
using DatabaseLibraries.Model;

namespace DatabaseLibraries
{
	public class NavBDExtDokumentWiersz : BaseNavigable
	{
		/// <summary>
		/// Column names the line of an external document (PozycjaDokumentuZewnetrznego) reads and writes.
		/// </summary>
		public const string KColId = "ID";
		public const string KColGuidDokumentu = "GuidExtDokumentNagl";
		public const string KColIdMagazynu = "MagID";
		public const string KColKodTowaru = "TowarKod";
		public const string KColNazwaTowaru = "NazwaTowaru";
		public const string KColJednostka = "Jm";
		public const string KColIlosc = "Ilosc";
		public const string KColVAT = "VATid";
		public const string KColIdMaterialu = "IdMaterialu";
		public const string KColKodGTU = "KodGTU";
		public const string KColKodPKWiU = "KodPKWiU";
		public const string KColKodCN = "KodCN";
		public const string KColCena = "Cena";
		public const string KColRabatProcentowy = "RabatProcentowy";
		public const string KColLiczOdCenyBrutto = "LiczOdCenyBrutto";
		public const string KColUsunety = "Usuniety";

		public NavBDExtDokumentWiersz() : base("Pl.ExtDokumentWiersz", "ID", "")
		{
			base.PageSize = int.MaxValue;
			base.AddColumn("ID", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("GuidExtDokumentNagl", System.Data.SqlDbType.UniqueIdentifier, false, null, null);
			base.AddColumn("Magazyn.ID", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("MagID", System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn("TowarKod", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KolumnaSzerokosc", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("NazwaTowaru", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KolumnaPredkosc", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("Jm", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("KolumnaWaga", System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn("Ilosc", System.Data.SqlDbType.Money, false, null, null);
			base.AddColumn("WartoscNetto", System.Data.SqlDbType.Money, false, null, null);
			base.AddColumn("VATid", System.Data.SqlDbType.TinyInt, false, null, null);
			base.AddColumn("WartoscBrutto", System.Data.SqlDbType.Money, false, null, null);
			base.AddColumn("Scalony", System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn("RabatWiersz", System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(KColIdMaterialu, System.Data.SqlDbType.Int, false, null, null);
			base.AddColumn(KColKodGTU, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColKodPKWiU, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColKodCN, System.Data.SqlDbType.NVarChar, false, null, null);
			base.AddColumn(KColCena, System.Data.SqlDbType.Money, false, null, null);
			base.AddColumn(KColRabatProcentowy, System.Data.SqlDbType.Decimal, false, null, null);
			base.AddColumn(KColLiczOdCenyBrutto, System.Data.SqlDbType.Bit, false, null, null);
			base.AddColumn(KColUsunety, System.Data.SqlDbType.Bit, false, null, null);
		}

		public List<DataRow> DajPozycje(Guid guidDokumentu)
		{
			// Copies the rows into a list. A header with no lines gives an empty list.
			return this.DajTabelePozycji(guidDokumentu).Rows.OfType<DataRow>().ToList<DataRow>();
		}

		public DataTable DajTabelePozycji(Guid guidDokumentu)
		{
			base.PageSize = int.MaxValue;
			// GetRows returns a DataSet, and the table is picked from it by this object's
			// TableName.
			return base.GetRows("GuidExtDokumentNagl", guidDokumentu).Tables[base.TableName];
		}

		public DataTable DajWierszeDoDokumentu(Guid guidDokumentu)
		{
			base.PageSize = int.MaxValue;
			// The guid is bound as @GuidDokWewnetrznego instead of being written into the filter
			// text. The filter is then set as the permanent user filter before the first page is
			// read.
			base.SetUserParameter("@GuidDokWewnetrznego", guidDokumentu);
			base.SetPermanentUserFilter("[GuidExtDokumentNagl] = @GuidDokWewnetrznego");
			return base.FirstPage();
		}

		internal List<DataRow> DajWierszeWgId(List<int> identyfikatory)
		{
			// Returning early avoids a query and keeps the trim below from being asked for a
			// length of -4, which would throw.
			if (identyfikatory.Count == 0)
			{
				return new List<DataRow>();
			}
			StringBuilder stringBuilder = new StringBuilder();
			foreach (int id in identyfikatory)
			{
				stringBuilder.AppendFormat("[ID] = {0} OR ", id);
			}
			// Removes the trailing " OR ". For example, IDs 3 and 7 build "[ID] = 3 OR [ID] = 7 OR
			// ", which becomes "[ID] = 3 OR [ID] = 7".
			string warunek = stringBuilder.ToString(0, stringBuilder.Length - 4);
			base.PageSize = int.MaxValue;
			// Formatting with "{0}" passes the condition on unchanged.
			base.SetFilter(string.Format("{0}", warunek));
			return base.FirstPage().Rows.OfType<DataRow>().ToList<DataRow>();
		}
	}
}
