/*
 * Reads and updates shop orders, one row per order, with columns pulled from joined ZrodloSklepu,
 * Odbiorca, Payment and Delivery tables. The readers fetch orders by primary key, by NrZamowienia,
 * by IdBaseLinkera or by IdFaktury. The filter setter turns a CFiltrZamowienSklepuBL into the
 * WHERE text the base class pages with. The Ustaw and Usun methods run direct UPDATE statements
 * against BDSklepBLZamowienia to set or clear IdFaktury, IdProformy, IdRachunku or
 * IdDokumentuSklepu, or to flip one bit column. DajNoweZamowienie saves a new row and then reads
 * it back by its generated NrZamowienia.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;

namespace DatabaseLibraries
{
    public class NavBDSklepBLZamowienia : BaseNavigable
    {
        public NavBDSklepBLZamowienia()
            : base("NavBDSklepBLZamowienia", "IdZamowienia", string.Empty)
        {
            this.HasDeleteFlagColumn = true;
            this.AddColumn("IdZamowienia", SqlDbType.Int, false, null, null);
            this.AddColumn("IdSklepu", SqlDbType.Int, false, null, null);
            this.AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null);
            this.AddColumn("IdPayment", SqlDbType.Int, false, null, null);
            this.AddColumn("IdMagazynu", SqlDbType.Int, false, null, null);
            this.AddColumn("IdFormyPlatnosci", SqlDbType.Int, false, null, null);
            this.AddColumn("IdVatType", SqlDbType.Int, false, null, null);
            this.AddColumn("IdVatValue", SqlDbType.Int, false, null, null);
            this.AddColumn("IdFaktury", SqlDbType.Int, false, null, null);
            this.AddColumn("IdDokumentuSklepu", SqlDbType.Int, false, null, null);
            this.AddColumn("IdProformy", SqlDbType.Int, false, null, null);
            this.AddColumn("IdRachunku", SqlDbType.Int, false, null, null);
            this.AddColumn("FlagCzyFakturaVAT", SqlDbType.Bit, false, null, null);
            this.AddColumn("FlagCzyZaplacony", SqlDbType.Bit, false, null, null);
            this.AddColumn("NrZamowienia", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("DataWysylkiPoczty", SqlDbType.DateTime, false, null, null);
            this.AddColumn("NrWysylki", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("NrWlasny", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("Uwagi", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("Adnotacja", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("IdBaseLinkera", SqlDbType.BigInt, false, null, null);
            this.AddColumn("AdresIp", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("WartoscNetto", SqlDbType.Money, false, null, null);
            this.AddColumn("WartoscVat", SqlDbType.Money, false, null, null);
            this.AddColumn("Wartosc", SqlDbType.Money, false, null, null);
            this.AddColumn("VatKod", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("WysylkaKoszt", SqlDbType.Money, true, null, null);
            this.AddColumn("IdBramki", SqlDbType.Int, false, null, null);
            this.AddColumn("WysylkaIdRodzaj", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("NrDokumentuZewnetrznego", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("DataSprzedazy", SqlDbType.DateTime, false, null, null);
            this.AddColumn("FormaPlatnosciOpis", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("FormaPlatnosciID", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("FormaPlatnosciKod", SqlDbType.NVarChar, false, null, null);
            this.AddColumn("FormaPlatnosciPobranieOpcja", SqlDbType.VarChar, false, null, null);
            this.AddColumn("FormaPlatnosciPobranieBank", SqlDbType.VarChar, false, null, null);
            this.AddColumn("FormaPlatnosciProfilKarty", SqlDbType.VarChar, false, null, null);
            this.AddColumn("FlagCzySerwisowane", SqlDbType.Bit, false, null, null);
            this.AddColumn("FlagCzyAwaryjne", SqlDbType.Bit, false, null, null);
            this.AddColumn("FlagCzyDoRozliczenia", SqlDbType.Bit, false, null, null);
            this.AddColumn("FlagCzyAnulowane", SqlDbType.Bit, false, null, null);
            this.AddColumn("FlagCzyPrzekazTowaruDoWysylki", SqlDbType.Bit, false, null, null);
            this.AddColumn("FlagCzyZakonczone", SqlDbType.Bit, false, null, null);
            this.AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            this.AddColumn("ZrodloSklepu", "IdSklepu", SqlDbType.Int, false, null, null, false);
            this.AddColumn("ZrodloSklepu", "PathPL", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("ZrodloSklepu", "PathENG", SqlDbType.VarChar, false, null, null, false);
            // Referenced by SetFilter as [Odbiorca].[IdKontrahenta] and [Odbiorca].[IdPodmiotu].
            this.AddColumn("Odbiorca", SqlDbType.NVarChar, true, null, "IdKontrahenta");
            this.AddColumn("Payment", "IdPayment", SqlDbType.Int, false, null, null, false);
            this.AddColumn("Payment", "Instructions", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("Payment", "Model", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("Payment", "Type", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("Delivery", "Name", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("Delivery", "Method", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("Delivery", "ServiceName", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("Delivery", "CarrierPickupPoint", SqlDbType.VarChar, false, null, null, false);
            // SetFilter always adds a condition on [TWTowar].[IdMagazynu], so the TWTowar join has
            // to stay in this list.
            this.AddJoinCondition("WierszeZamowienia", false);
            this.AddJoinCondition("THCecha", false);
            this.AddJoinCondition("THKategoria", false);
            this.AddJoinCondition("TWTowar", false);
            this.AddJoinCondition("TWMagazyn", false);
            this.AddJoinCondition("CRKontrahent", false);
        }

        public int DajIdZamowienia(string guid)
        {
            // The guid enters the SQL as a quoted literal. A null becomes the empty string, and
            // each single quote is doubled so the value stays inside the quotes; for example a'b
            // is written as 'a''b'.
            var idZamowienia = this.ExecuteScalar("SELECT [IdZamowienia] FROM [dbo].[BDSklepBLZamowienia] WHERE [Guid] = '" + (guid ?? string.Empty).Replace("'", "''") + "'");
            // When the scalar comes back as DBNull.Value, callers get an ApplicationException
            // rather than a default id such as 0; any other result is converted with ToInt.
            if (idZamowienia == DBNull.Value)
            {
                throw new ApplicationException("Nie znaleziono identyfikatora zamówienia");
            }
            return idZamowienia.ToInt();
        }

        public DataRow DajNoweZamowienie(int idPodmiotu)
        {
            // The upper-case GUID in hyphenated "D" form is written to NrZamowienia and is also
            // the key the final DajZamowienie call uses to fetch the saved row; the Guid column
            // instead receives Numeracja.LINIA_GLOWNA.
            string noweZamowieniGuid = Guid.NewGuid().ToString("D").ToUpper();
            DataSet noweZamowienie = GetEmptyDataSet();
            DataRow wiersz = noweZamowienie.Tables[0].NewRow();
            wiersz["IdPodmiotu"] = idPodmiotu;
            wiersz["NrZamowienia"] = noweZamowieniGuid;
            wiersz["Guid"] = Numeracja.LINIA_GLOWNA;
            // All six flag columns start as false, so the new row carries no null flags.
            wiersz["FlagCzySerwisowane"] = false;
            wiersz["FlagCzyAwaryjne"] = false;
            wiersz["FlagCzyDoRozliczenia"] = false;
            wiersz["FlagCzyZakonczone"] = false;
            wiersz["FlagCzyAnulowane"] = false;
            wiersz["FlagCzyPrzekazTowaruDoWysylki"] = false;
            noweZamowienie.Tables[0].Rows.Add(wiersz);
            // The read-back below finds the order only once the row has been stored; DajZamowienie
            // indexes Rows[0], so if nothing was saved under the new number, that indexing throws.
            UpdateData();
            return DajZamowienie(noweZamowieniGuid);
        }

        public DataTable DajZamowienieDoFaktury(int idFaktury)
        {
            // Raised so that every order linked to the invoice comes back in one page, not just
            // the first page's worth.
            PageSize = int.MaxValue;
            return this.GetRowsWithWhereConditionApplied("IdFaktury", idFaktury).Tables[TableName];
        }

        public List<CZamowieniePS> DajZamowieniaPrzypisaneDoFaktury(int idFaktury)
        {
            // Each row becomes a CZamowieniePS through CZamowieniePS.UtworzDokument; a table with
            // no rows gives an empty list.
            return DajZamowienieDoFaktury(idFaktury).Rows.Cast<DataRow>().Select(a => CZamowieniePS.UtworzDokument(a)).ToList();
        }

        public DataRow DajZamowienie(string zamowienieGuid)
        {
            // Looks up by NrZamowienia, the column DajNoweZamowienie fills with the generated
            // GUID; when nothing matches, Rows[0] throws IndexOutOfRangeException.
            return this.GetRow("NrZamowienia", zamowienieGuid).Tables[TableName].Rows[0];
        }

        public DataRow DajZamowienie(int idZamowienia)
        {
            // Primary-key lookup; as with the string overload, a missing id makes Rows[0] throw.
            return this.GetRow(idZamowienia).Tables[TableName].Rows[0];
        }

        public DataRow DajZamowienieDlaBaseLinkerId(int baseLinkerId)
        {
            // Unlike the two DajZamowienie overloads, a missing match returns null here through
            // FirstOrDefault instead of throwing.
            return this.GetRow("IdBaseLinkera", baseLinkerId).Tables[TableName].Rows.Cast<DataRow>().FirstOrDefault();
        }

        public void SetFilter(CFiltrZamowienSklepuBL filtr)
        {
            // Parameters from an earlier filter are cleared first, so a switched-off date range
            // leaves no stale @DataOd or @DataDo behind.
            this.ClearUserParameters();
            var filter = string.Empty;
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                this.SetUserParameter("@DataOd", filtr.DataOd);
                // One day is added and the upper bound uses strict <, so the whole DataDo day is
                // included. For example, if DataOd and DataDo are the same midnight value, rows
                // match from that midnight up to, but not including, the next midnight.
                this.SetUserParameter("@DataDo", filtr.DataDo.AddDays(1));
                filter += "[DataRealizacjiPS] >= @DataOd";
                filter += " AND [DataRealizacjiPS] < @DataDo";
            }

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                filter += " AND [Odbiorca].[IdKontrahenta] = " + filtr.IdKontrahenta;
            }

            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                filter += " AND [Odbiorca].[IdPodmiotu] = " + filtr.IdPodmiotu;
            }

            // This condition is always appended, so the finished filter is never empty and only
            // orders whose joined TWTowar row has a warehouse are listed.
            filter += " AND [TWTowar].[IdMagazynu] IS NOT NULL";

            filter = filter.Trim().Replace("AND  [Odbiorca]", "AND [Odbiorca]");
            // Example: with only the contractor filter active, the trimmed text reads "AND
            // [Odbiorca].[IdKontrahenta] = 5 AND [TWTowar].[IdMagazynu] IS NOT NULL". Removing the
            // first four characters leaves a clause that starts at [Odbiorca].
            if (filter.StartsWith("AND "))
            {
                filter = filter.Substring(4);
            }

            // Passes the finished text to the string overload of SetFilter.
            SetFilter(filter);
        }

        public void UstawNumerFaktury(int idZamowienia, int idFaktury)
        {
            // Both ids are int, so they enter the statement as plain numbers; only the order with
            // this IdZamowienia is changed.
            this.ExecuteQuery(string.Format("UPDATE [dbo].[BDSklepBLZamowienia] SET [IdFaktury] = {0} WHERE [IdZamowienia] = {1}", idFaktury, idZamowienia));
        }

        public void UstawNumerProformy(int idZamowienia, int idProformy)
        {
            this.ExecuteQuery(string.Format("UPDATE [dbo].[BDSklepBLZamowienia] SET [IdProformy] = {0} WHERE [IdZamowienia] = {1}", idProformy, idZamowienia));
        }

        public void UstawNumerRachunku(int idZamowienia, int idRachunku)
        {
            this.ExecuteQuery(string.Format("UPDATE [dbo].[BDSklepBLZamowienia] SET [IdRachunku] = {0} WHERE [IdZamowienia] = {1}", idRachunku, idZamowienia));
        }

        public void UstawNumerZamowienia(int idZamowieniaPS, int idZamowienia)
        {
            // The placeholders are in the reverse order of the parameters: {1} is idZamowieniaPS,
            // written to IdDokumentuSklepu, and {0} is idZamowienia, used in the WHERE clause.
            this.ExecuteQuery(string.Format("UPDATE [dbo].[BDSklepBLZamowienia] SET [IdDokumentuSklepu] = {1} WHERE [IdZamowienia] = {0}", idZamowienia, idZamowieniaPS));
        }

        public void UstawPoleBitowe(int idZamowienia, string nazwaPola, bool wartosc)
        {
            // The column name goes inside square brackets, so each ] is doubled to keep the whole
            // name within one bracketed identifier.
            string bezpiecznaNazwaPola = (nazwaPola ?? string.Empty).Replace("]", "]]");
            // The bool becomes the literal 1 or 0 written into the bit column.
            if (wartosc)
            {
                this.ExecuteQuery(string.Format("UPDATE [dbo].[BDSklepBLZamowienia] SET [{0}] = 1 WHERE [IdZamowienia] = {1}", bezpiecznaNazwaPola, idZamowienia));
            }
            else
            {
                this.ExecuteQuery(string.Format("UPDATE [dbo].[BDSklepBLZamowienia] SET [{0}] = 0 WHERE [IdZamowienia] = {1}", bezpiecznaNazwaPola, idZamowienia));
            }
        }

        public void UsunPowiazanieDoFaktury(int idFaktury)
        {
            // Clears the link on every order that points at this IdFaktury, not on a single order;
            // UsunPowiazanieDoProformy and UsunPowiazanieDoRachunku work the same way for their
            // columns.
            this.ExecuteQuery(string.Format("UPDATE [dbo].[BDSklepBLZamowienia] SET [IdFaktury] = NULL WHERE [IdFaktury] = {0}", idFaktury));
        }

        public void UsunPowiazanieDoProformy(int idProformy)
        {
            this.ExecuteQuery(string.Format("UPDATE [dbo].[BDSklepBLZamowienia] SET [IdProformy] = NULL WHERE [IdProformy] = {0}", idProformy));
        }

        public void UsunPowiazanieDoRachunku(int idRachunku)
        {
            this.ExecuteQuery(string.Format("UPDATE [dbo].[BDSklepBLZamowienia] SET [IdRachunku] = NULL WHERE [IdRachunku] = {0}", idRachunku));
        }

        public void UsunPowiazanieZamowienia(int idZamowienia)
        {
            // Keyed by the order instead, so only that one order loses its IdDokumentuSklepu.
            this.ExecuteQuery(string.Format("UPDATE [dbo].[BDSklepBLZamowienia] SET [IdDokumentuSklepu] = NULL WHERE [IdZamowienia] = {0}", idZamowienia));
        }
    }
}
