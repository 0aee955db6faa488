/*
 * Reads the line rows of Tablice.ExtWiersz, each linked to a parent document through the
 * C.DokumentSzyldowyGuid column. Lines for one document Guid can be fetched through GetRows on
 * that column or through a parameterised permanent filter. They can also be picked out by a list
 * of row ids. Every read sets PageSize to int.MaxValue, so all matches arrive in one page.
 */
namespace DatabaseLibraries
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;
    using BaseClasses;

    public class NavBDExtDokumentWiersz : BaseNavigable
    {
        public NavBDExtDokumentWiersz() : base(Tablice.ExtWiersz, Columns.Identifier, string.Empty)
        {
            this.PageSize = int.MaxValue;
            this.AddColumn(Columns.Identifier, SqlDbType.Int, false, null);
            this.AddColumn(C.DokumentSzyldowyGuid, SqlDbType.UniqueIdentifier, false, null);
            this.AddColumn(C.IdWZ, SqlDbType.Int, false, null);
            this.AddColumn(C.ProjektSdRef, SqlDbType.Int, false, null);
            this.AddColumn(C.Symbol, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.SwwSymbol, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.SwwNazwa, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.Cn, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.Upo, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.NazwaTowaru, SqlDbType.NVarChar, false, null);
            this.AddColumn(C.Ilosc, SqlDbType.Money, false, null);
            this.AddColumn(C.Cena, SqlDbType.Money, false, null);
            this.AddColumn(C.Vat, SqlDbType.TinyInt, false, null);
            this.AddColumn(C.Wartosc, SqlDbType.Money, false, null);
            this.AddColumn(C.DrukujKodQR, SqlDbType.Bit, false, null);
            this.AddColumn(C.Korekta, SqlDbType.Bit, false, null);
        }

        public List<DataRow> DajPozycje(Guid guidDokumentu)
        {
            var dane = this.DajTabelePozycji(guidDokumentu);
            // Returns the same rows as DajTabelePozycji, copied into a list.
            return dane.Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(Guid guidDokumentu)
        {
            this.PageSize = int.MaxValue;
            var dokument = this.GetRows(C.DokumentSzyldowyGuid, guidDokumentu);
            return dokument.Tables[this.TableName];
        }

        public DataTable DajWierszeDoDokumentu(Guid guidDokumentu)
        {
            this.PageSize = int.MaxValue;
            this.SetUserParameter("GuidDokuemntu", guidDokumentu);
            // The filter text refers to the parameter, so the Guid is bound as a value rather than
            // written into the SQL. The parameter name is spelled the same way in both places and
            // must stay matched.
            this.SetPermanentUserFilter(" DokumentSzyldowyGuid=@GuidDokuemntu");
            return this.FirstPage();
        }

        internal List<DataRow> DajWierszePoId(List<int> lstIdWierszy)
        {
            // An empty list returns early. Without this, Length - 1 below would be -1, making
            // ToString throw, and the IN list would be empty.
            if (lstIdWierszy.Count == 0)
            {
                return new List<DataRow>();
            }

            var wyrazenie = new StringBuilder();
            foreach (int idWiersz in lstIdWierszy)
            {
                wyrazenie.AppendFormat("{0},", idWiersz);
            }

            var rindeksy = wyrazenie.ToString(0, wyrazenie.Length - 1);
            this.PageSize = int.MaxValue;
            // For example, ids 3 and 8 give the filter Id in (3,8).
            this.SetFilter(string.Format(" Id in ({0})", rindeksy));
            return this.FirstPage().Rows.OfType<DataRow>().ToList();
        }
    }
}
