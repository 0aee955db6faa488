/*
 * Maps the Wezwania table together with columns from Kontrahenci, Akwizytorzy and Cashier; the
 * cashier is reached through LoginPrzyDokumencie. It reads one row by Id or by Guid, filters rows
 * by creation date, counterparty and company, and creates new rows. It also marks a row as printed
 * or sent with direct UPDATE statements. UtworzNoweWezwanie fills an empty data set, saves it with
 * UpdateData and reads the row back by the Guid it generated.
 */
using System;
using System.Data;
using BaseClasses.Consts;
using BaseClasses.Filters;
using BaseClasses.PriceComputator;
using CommonClasses.Database;

namespace DatabaseLibraries
{

    public class NavBDWezwania : BaseNavigable
    {
        public NavBDWezwania()
            : base("Wezwania", "Id", string.Empty)
        {
            AddColumn("Id", SqlDbType.Int, false, null, null);
            AddColumn("Guid", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("IdPodmiotu", SqlDbType.Int, false, null, null);
            AddColumn("CompanyCode", SqlDbType.Int, false, null, null);
            AddColumn("Akwizytor", SqlDbType.Int, false, null, null);
            AddColumn("NumerKolejny", SqlDbType.Int, false, null, null);
            AddColumn("NumerIdDok", SqlDbType.Int, false, null, null);
            AddColumn("Numer", SqlDbType.NVarChar, false, null, null);
            AddColumn("DataUtworzenia", SqlDbType.DateTime, false, null, null);
            AddColumn("Data", SqlDbType.DateTime, false, null, null);
            AddColumn("DataModyfikacji", SqlDbType.DateTime, false, null, null);
            AddColumn("ModyfikowanyPrzez", SqlDbType.NVarChar, false, null, null);
            AddColumn("Rabat2", SqlDbType.BigInt, false, null, null);
            AddColumn("Uwagi", SqlDbType.NVarChar, false, null, null);
            AddColumn("NumerPelnyOryginalny", SqlDbType.NVarChar, false, null, null);
            AddColumn("NettoDoRabatu", SqlDbType.Money, false, null, null);
            AddColumn("BruttoDoRabatu", SqlDbType.NVarChar, false, null, null);
            AddColumn("Kontrahent", SqlDbType.NVarChar, false, null, null);
            AddColumn("Kod", SqlDbType.NVarChar, false, null, null);
            AddColumn("Miejscowosc", SqlDbType.NVarChar, false, null, null);
            AddColumn("TerminPlatnosci", SqlDbType.NVarChar, false, null, null);
            AddColumn("RodzajFaktury", SqlDbType.NVarChar, false, null, null);
            AddColumn("RodzajDokumentuHandlowego", SqlDbType.NVarChar, false, null, null);
            AddColumn("FormaPlatnosci", SqlDbType.NVarChar, false, null, null);
            AddColumn("SposobWysylkiDokumentu", SqlDbType.NVarChar, false, null, null);
            AddColumn("Wydrukowane", SqlDbType.Bit, false, null, null);
            AddColumn("Wyslane", SqlDbType.Bit, false, null, null);
            AddColumn("Operacje", SqlDbType.Bit, false, null, null);
            AddColumn("PrzyjeteDoPrzetworzenia", SqlDbType.Bit, false, null, null);
            AddColumn("Usunieto", SqlDbType.Bit, false, null, null);
            AddColumn("IloscPozycji", SqlDbType.Int, false, null, null);
            AddColumn("IleRabatNaDokument", SqlDbType.Int, false, null, null);
            AddColumn("Operator", SqlDbType.VarChar, false, null, null);
            AddColumn("TimestampZmiany", SqlDbType.DateTime, false, null, null);
            AddColumn("IloscPozycjiWyslanych", SqlDbType.Int, false, null, null);
            AddColumn("FMGuid", SqlDbType.VarChar, false, null, null);
            AddColumn("DataZmiany", SqlDbType.DateTime, false, null, null);
            AddColumn("DocumentUUID", SqlDbType.NVarChar, false, null, null);
            AddColumn("GuidNumeracji", SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn("Cashier", "Login", SqlDbType.VarChar, false, null, null, false);
            AddColumn("Cashier", "Name", SqlDbType.VarChar, false, null, null, false);
            AddColumn("InformacjeDodatkowe", SqlDbType.NVarChar, true, null, "InformacjeDodatkowe");

            AddColumn("Kontrahenci", "Kod", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("Kontrahenci", "Miejscowosc", SqlDbType.NVarChar, false, null, null, false);
            AddColumn("Kontrahenci", "Mcc", SqlDbType.Int, false, null, null, false);
            AddColumn("Akwizytorzy", "Nazwa", SqlDbType.VarChar, false, null, null, false);

            // Left joins keep a row even when it has no matching counterparty, payment, login or
            // cashier; in that case the joined columns are null.
            AddJoinCondition("LEFT JOIN Kontrahenci ON Wezwania.IdPodmiotu = Kontrahenci.IdKontrahenta", false);
            AddJoinCondition("LEFT JOIN PlatnosciPrzyDokumencie ON PlatnosciPrzyDokumencie.GuidDokumentu = Wezwania.Guid", false);
            AddJoinCondition("LEFT JOIN LoginPrzyDokumencie ON LoginPrzyDokumencie.GuidDokumentu = Wezwania.Guid", false);
            AddJoinCondition("LEFT JOIN Cashier ON LoginPrzyDokumencie.CashierId = Cashier.Id", false);
        }

        public DataRow DajWezwanie(int idWezwania)
        {
            // The result table is picked by TableName, not by index. A missing row is not checked
            // for.
            return (GetRow(idWezwania).Tables[TableName].Rows[0]);
        }

        public DataRow DajWezwanie(Guid guid)
        {
            return (GetRow("Guid", guid).Tables[TableName].Rows[0]);
        }

        /// <summary>
        /// User parameters are cleared only inside the date branch.
        /// </summary>
        public void SetFilter(CFiltrFaktur filtr)
        {
            string query = string.Empty;

            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                DateTime dataOd = filtr.DataOd.Date;
                // DataDo is moved to midnight of the following day, so rows created at any time on
                // the last selected date are included.
                DateTime dataDo = filtr.DataDo.Date.AddDays(1);
                query += " AND DataUtworzenia >= @DataOd";
                query += " AND DataUtworzenia <= @DataDo";
                ClearUserParameters();
                SetUserParameter("@DataOd", dataOd);
                SetUserParameter("@DataDo", dataDo);
            }

            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                query = query + " AND IdPodmiotu = " + filtr.IdKontrahenta;
            }

            // This clause is always appended, which limits the rows to the @CompanyCode parameter
            // and to rows not marked Usunieto. The filter is therefore never empty.
            query += " AND Wezwania.CompanyCode = @CompanyCode AND Wezwania.Usunieto = 0 ";

            // After trimming, the text starts with "AND "; the first four characters are cut off,
            // leaving a valid condition for the base SetFilter.
            query = query.Trim().Replace("WHERE AND ", "WHERE ");
            if (query.StartsWith("AND "))
                query = query.Substring(4);

            base.SetFilter(query);
        }

        /// <summary>
        /// Creates a row with only the counterparty, flags, timestamps and identifiers filled in,
        /// saves it, and returns the row as read back from the table.
        /// </summary>
        public DataRow UtworzNoweWezwanie(int idPodmiotu)
        {
            // The Guid created here is the only key the code has for finding the new row after it
            // is saved.
            Guid guid = Guid.NewGuid();

            DataSet dataSet = GetEmptyDataSet();
            DataRow row = dataSet.Tables[0].NewRow();
            row["Guid"] = guid;
            // New rows are always placed on the Numeracja.LINIA_GLOWNA numbering line.
            row["GuidNumeracji"] = Numeracja.LINIA_GLOWNA;
            row["IdPodmiotu"] = idPodmiotu;
            row["Wydrukowane"] = false;
            row["Wyslane"] = false;
            row["Operacje"] = false;
            row["PrzyjeteDoPrzetworzenia"] = false;
            row["Usunieto"] = false;
            // Both change timestamps are set from the local clock.
            row["TimestampZmiany"] = DateTime.Now;
            row["DataZmiany"] = DateTime.Now;
            dataSet.Tables[0].Rows.Add(row);
            // The row is added to the data set's table before UpdateData runs, and only after that
            // is it read back by Guid through DajWezwanie.
            UpdateData();

            return DajWezwanie(guid);
        }

        public void Wydrukowane(int idWezwania)
        {
            // This marks the row as printed with a direct UPDATE on that Id, without going through
            // a data set.
            ExecuteQuery(string.Format("update {0} set Wydrukowane = 1 where Id = {1}", TableName, idWezwania));
        }

        public void WyslaneMailem(int idWezwania)
        {
            // Sets Wyslane and records the delivery method. This method and WyslanePoczta differ
            // only in the SposobWysylkiDokumentu value they write.
            ExecuteQuery(string.Format("update {0} set Wyslane = 1, SposobWysylkiDokumentu = '" + SposobWysylkiDokumentu.WysylkaMailowa + "' where Id = {1}",
                TableName, idWezwania));
        }

        public void WyslanePoczta(int idWezwania)
        {
            ExecuteQuery(string.Format("update {0} set Wyslane = 1, SposobWysylkiDokumentu = '" + SposobWysylkiDokumentu.Poczta + "' where Id = {1}",
                TableName, idWezwania));
        }
    }
}
