/*
 * Reads and writes rows of the Zlecenia table through BaseNavigable. The constructor declares the
 * table's own columns, the columns taken from joined tables and views, and the join conditions
 * that tie them to the zl alias. DajNoweZlecenie inserts a row under a fresh GUID and reads it
 * back through DajZlecenie. DajZleceniaDoFaktury lists orders by their IDDokumentu link. The
 * Ustaw* and UsunPowiazanie* methods set or clear the link columns IDDokumentu, IDMagazynu and
 * IDKonta with direct UPDATE statements. SetFilter turns a CFiltrZlecen into a WHERE fragment plus
 * user parameters for the base class.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;

namespace DatabaseLibraries
{
    public class NavBDZlecenia : BaseNavigable
    {
        #region Konstruktory
        /// <summary>
        /// Passing pobierzTresc = false leaves the Tytul column, declared as SqlDbType.Text, out of
        /// the column list.
        /// </summary>
        public NavBDZlecenia(bool pobierzTresc = true)
            : base("Zlecenia", "id", String.Empty)
        {
            HasDeleteFlagColumn = true;
            //zdefiniuj tablice
            AddColumn("ID", SqlDbType.Int);
            AddColumn("IDPodmiotu", SqlDbType.Int);
            AddColumn("IDKontrahenta", SqlDbType.Int);
            AddColumn("IDMiejsca", SqlDbType.Int);
            AddColumn("IDUzytkownika", SqlDbType.Int);
            AddColumn("IDMagazynu", SqlDbType.Int);
            AddColumn("IDKasy", SqlDbType.Int);
            AddColumn("IDKonta", SqlDbType.Int);
            AddColumn("IDWalutyWplaty", SqlDbType.Int);
            AddColumn("IDFormyPlatnosci", SqlDbType.Int);
            AddColumn("IDFlagi", SqlDbType.Int);
            AddColumn("GUID", SqlDbType.UniqueIdentifier);
            AddColumn("DataWystawienia", SqlDbType.DateTime);
            AddColumn("DataModyfikacji", SqlDbType.DateTime);
            AddColumn("NumerOperacji", SqlDbType.NVarChar);
            AddColumn("NumerFormatowany", SqlDbType.NVarChar);
            AddColumn("OstatniNumer", SqlDbType.BigInt);
            AddColumn("Format", SqlDbType.NVarChar);
            if(pobierzTresc)
                AddColumn("Tytul", SqlDbType.Text);
            AddColumn("Tabela", SqlDbType.NVarChar);
            AddColumn("Podsumowanie", SqlDbType.Money);
            AddColumn("KwotaZaplacona", SqlDbType.Money);
            AddColumn("KursWalutyWplaty", SqlDbType.Decimal);
            AddColumn("Waluta", SqlDbType.NVarChar);
            AddColumn("NumerPodstawowy", SqlDbType.Int);
            AddColumn("NumerPodstawowyZakup", SqlDbType.Int);
            AddColumn("NumerPodstawowySprzedaz", SqlDbType.Int);
            AddColumn("NIP", SqlDbType.NVarChar);
            AddColumn("Telefon", SqlDbType.NVarChar);
            AddColumn("Nazwa", SqlDbType.NVarChar);
            AddColumn("SchematWewnetrzny", SqlDbType.NVarChar);
            AddColumn("SchematNazwa", SqlDbType.NVarChar);
            AddColumn("SchematSymbol", SqlDbType.NVarChar);
            AddColumn("fznPOTWIERDZENIE", SqlDbType.VarChar);
            AddColumn("fznpiANULOWANIE", SqlDbType.VarChar);
            AddColumn("fznFAKTOWANIE", SqlDbType.VarChar);
            AddColumn("EkranWTrakcieDodawania", SqlDbType.Bit);
            AddColumn("Potwierdzony", SqlDbType.Bit);
            AddColumn("Fakturowany", SqlDbType.Bit);
            AddColumn("Nieodplatny", SqlDbType.Bit);
            AddColumn("IDPowodu", SqlDbType.Int);
            AddColumn("IDDokumentu", SqlDbType.Int);
            AddColumn("DCUserID", SqlDbType.Int);
            AddColumn("DCUserName", SqlDbType.VarChar);
            AddColumn("DCDate", SqlDbType.DateTime);
            AddColumn("DMUserID", SqlDbType.Int);
            AddColumn("DMUserName", SqlDbType.VarChar);
            AddColumn("DMDate", SqlDbType.DateTime);
            AddColumn("Kontrahent", SqlDbType.NVarChar);
            AddColumn("Uzytkownik", SqlDbType.NVarChar);
            AddColumn("Podmiot", SqlDbType.NVarChar);
            AddColumn("Koperta", SqlDbType.Bit);
            AddColumn("RodzajZlecenia", SqlDbType.UniqueIdentifier);
            // The two-name form gives a table or view name first and then the column name.
            AddColumn("Numer", "Kompletny", SqlDbType.Int);
            AddColumn("Numer", "Prefix", SqlDbType.VarChar);
            AddColumn("Numer", "Sufix", SqlDbType.VarChar);
            AddColumn("Kontrahenci", SqlDbType.NVarChar, true, null, "Kontrahenci");
            AddColumn("UzytkownicyView", "IDKontrahenta", SqlDbType.Int);
            AddColumn("UzytkownicyView", "Nazwisko", SqlDbType.VarChar);
            AddColumn("UzytkownicyView", "Imie", SqlDbType.VarChar);
            AddColumn("UzytkownicyView", "ID", SqlDbType.VarChar);
            AddColumn("vPodmioty", "Nazwa", SqlDbType.VarChar);
            AddColumn("Zlecenia", "ID", SqlDbType.VarChar);
            AddColumn("ZlecenieElementy", "ID", SqlDbType.VarChar);
            AddColumn("ZlecenieElementy", "NazwaTowaru", SqlDbType.VarChar);
            // Each join condition ties an alias to a column of zl, the same alias SetFilter uses
            // for Zlecenia columns.
            AddJoinCondition("lwt.[ID] = zl.[IDWalutyWplaty]");
            AddJoinCondition("dok.[ID] = zl.[IDDokumentu]");
            AddJoinCondition("k.[id] = zl.[IDKontrahenta]");
            AddJoinCondition("u.[id] = zl.[IDUzytkownika]");
            AddJoinCondition("pd.[id] = zl.[IDPodmiotu]");
            AddJoinCondition("zlp.[ID] = zl.[IDZleceniaPodstawowego]");

        }
        #endregion
        #region Interfejs

        /// <summary>
        /// A null guid is searched as an empty string, and single quotes are doubled before the
        /// value goes into the SQL text. A DBNull.Value result throws ApplicationException; any
        /// other result is converted by DataGettingHelper.ToInt.
        /// </summary>
        public int DajIdZlecenia(string guid)
        {
            object wynik = ExecuteScalar("select ID from Zlecenia where GUID='" + (guid ?? String.Empty).Replace("'", "''") + "'");
            if (wynik == DBNull.Value)
                throw new ApplicationException("Nie można dodać pozycji");
            return DataGettingHelper.ToInt(wynik);
        }

        /// <summary>
        /// The row gets no ID here, so the fresh GUID is the only key the code holds for it. That
        /// GUID is used to fetch the row back after UpdateData. The status bits start false, and
        /// RodzajZlecenia is LINIA_GLOWNA.
        /// </summary>
        public DataRow DajNoweZlecenie(CZlecenie zlecenie)
        {
            Guid jednaKopia = Guid.NewGuid();
            // The number set comes from the CZlecenie passed in. Its NumerSformatowany, OstatniGMR
            // and Format fill NumerOperacji, OstatniNumer and NumerFormatowany.
            KompletNumerowDokumentu kod = DajNowyKompletNumerow(zlecenie);

            DataSet data = GetEmptyDataSet();
            DataRow row=data.Tables[0].NewRow();
            row["IDPodmiotu"] = zlecenie.IDPodmiotu;
            row["GUID"] = jednaKopia;
            row["RodzajZlecenia"] = BaseClasses.Consts.Numeracja.LINIA_GLOWNA;
            row["NumerOperacji"] = kod.NumerSformatowany;
            row["OstatniNumer"] = kod.OstatniGMR;
            row["NumerFormatowany"] = kod.Format;
            row["EkranWTrakcieDodawania"] = false;
            row["Potwierdzony"] = false;
            row["Fakturowany"] = false;
            row["Nieodplatny"] = false;
            row["DCDate"] = zlecenie.DCDate;
            row["DCUserID"] = zlecenie.DCUserID;
            row["DCUserName"] = zlecenie.DCUserName;
            row["DMDate"] = zlecenie.DMDate;
            row["DMUserID"] = zlecenie.DMUserID;
            row["DMUserName"] = zlecenie.DMUserName;
            data.Tables[0].Rows.Add(row);

            UpdateData();

            // Rows[0] inside DajZlecenie throws IndexOutOfRangeException if no row with this GUID
            // comes back.
            return DajZlecenie(jednaKopia);
        }

        /// <summary>
        /// Returns orders whose IDDokumentu equals the given id. UstawNumerFaktury writes that
        /// same column.
        /// </summary>
        public DataTable DajZleceniaDoFaktury(int idFaktury)
        {
            // PageSize is raised so every matching order comes back in one page. The value stays
            // set on this instance for later reads.
            PageSize = Int32.MaxValue;
            return GetRowsWithWhereConditionApplied("IDDokumentu", idFaktury).Tables[TableName];
        }

        public List<CZlecenie> DajZleceniaPrzypisaneDoFaktury(int idFaktury)
        {
            // Each row becomes a CZlecenie through CZlecenie.UtworzDokument, and no matching rows
            // gives an empty list.
            return DajZleceniaDoFaktury(idFaktury).Rows.Cast<DataRow>().Select(a => CZlecenie.UtworzDokument(a)).ToList();
        }

        public DataRow DajZlecenie(Guid zlecenieGuid)
        {
            // Rows[0] throws IndexOutOfRangeException when no order has the GUID. If several rows
            // match, only the first is returned.
            return GetRow("GUID", zlecenieGuid).Tables[TableName].Rows[0];
        }

        public DataRow DajZlecenie(Int32 idZlecenia)
        {
            return GetRow(idZlecenia).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Parameters from earlier calls are cleared first. Each active part is appended starting
        /// with " and ". After Trim, the first part begins with "and ", which is cut off, so the
        /// text handed to base.SetFilter begins with a condition. When no part is active, an empty
        /// string is passed.
        /// </summary>
        public void SetFilter(CFiltrZlecen filtr)
        {
            ClearUserParameters();
            string warunek = String.Empty;
            if (filtr.StatusDatyOdDo == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                SetUserParameter("dataOd", filtr.DataOd);
                // One day is added to DataDo and the upper test is strict (<). A DataDo at
                // midnight therefore becomes midnight of the next day, so every time on the DataDo
                // day still passes.
                SetUserParameter("dataDo", filtr.DataDo.AddDays(1));
                // Which date is tested depends on the leading digit of IDDokumentu: 1 checks
                // dok.DataWystawienia, 2 checks zm.DataZamowienia.
                warunek +=
                    " and ((dok.DataWystawienia>=@dataOD and dok.DataWystawienia<@dataDo) and zl.IDDokumentu like '1%' or ";
                warunek += "(zm.DataZamowienia >= @dataOD and zm.DataZamowienia <@dataDo) and zl.IDDokumentu like'2%')";
            }
            if (filtr.StatusKontrahent == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunek += " and zl.IDKontrahenta=" + filtr.IdKontrahenta + "";
            }
            if (filtr.StatusPodmiot == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunek += " and zl.IDPodmiotu=" + filtr.IdPodmiotu + "";
            }
            if (filtr.StatusUzytkownik == BaseClasses.Enums.Filtr.Status.Aktywny)
            {
                warunek += " and zl.IDUzytkownika=" + filtr.IdUzytkownika + "";
            }
            warunek += "";
            warunek = warunek.Trim().Replace(")and", " and"); ;
            if (warunek.StartsWith("and "))
            {
                warunek = warunek.Substring(4);
            }
            base.SetFilter(warunek);
        }

        /// <summary>
        /// UstawNumerFaktury, UstawNumerProformy and UstawNumerRachunku all write IDDokumentu. An
        /// order therefore keeps one such link, and the latest call replaces the earlier one.
        /// </summary>
        public void UstawNumerFaktury(int idZlecenia, int idFaktury)
        {
            ExecuteQuery(string.Format("update Zlecenia set IDDokumentu={0} where ID={1}", idFaktury, idZlecenia));
        }

        public void UstawNumerProformy(int idZlecenia, int idProformy)
        {
            ExecuteQuery(string.Format("update Zlecenia set IDDokumentu={0} where ID={1}", idProformy, idZlecenia));
        }

        public void UstawNumerRachunku(int idZlecenia, int idRachunku)
        {
            ExecuteQuery(string.Format("update Zlecenia set IDDokumentu={0} where ID={1}", idRachunku, idZlecenia));
        }

        /// <summary>
        /// Writes IDMagazynu, the column UsunPowiazanieZamowienia clears;
        /// UstawNumerZamowieniaTowaru below writes IDKonta.
        /// </summary>
        public void UstawNumerZamowienia(int idZlecenia, int idZamowienia)
        {
            ExecuteQuery(string.Format("update Zlecenia set IDMagazynu={0} where ID={1}", idZamowienia, idZlecenia));
        }

        public void UstawNumerZamowieniaTowaru(int idZlecenia, int idZamowienia)
        {
            ExecuteQuery(string.Format("update Zlecenia set IDKonta={0} where ID={1}", idZamowienia, idZlecenia));
        }

        /// <summary>
        /// Sets any bit column by name to 1 or 0. A null name becomes empty, and each ] is doubled
        /// so the name stays inside the brackets. For example, Potwierdzony with wartosc true
        /// yields SET [Potwierdzony]= 1.
        /// </summary>
        public void UstawPoleBitowe(int idZlecenia, string nazwaPola, Boolean wartosc)
        {
            string kolumna = (nazwaPola ?? String.Empty).Replace("]", "]]");
            if (wartosc)
                ExecuteQuery(string.Format("UPDATE Zlecenia SET [{0}]= 1 WHERE ID= {1}", kolumna, idZlecenia));
            else
                ExecuteQuery(string.Format("UPDATE Zlecenia SET [{0}]= 0 WHERE ID= {1}", kolumna, idZlecenia));
        }

        /// <summary>
        /// Matches on the linked id, not the order id, so every order pointing at idFaktury is
        /// reset to 0 in one statement. The proforma and rachunek variants run the same statement.
        /// </summary>
        public void UsunPowiazanieDoFaktury(int idFaktury)
        {
            ExecuteQuery(string.Format("UPDATE Zlecenia set [IDDokumentu] = 0 where [IDDokumentu] = {0}", idFaktury));
        }

        public void UsunPowiazanieDoProformy(int idProformy)
        {
            ExecuteQuery(string.Format("UPDATE Zlecenia set [IDDokumentu] = 0 where [IDDokumentu] = {0}", idProformy));
        }

        public void UsunPowiazanieDoRachunku(int idRachunku)
        {
            ExecuteQuery(string.Format("UPDATE Zlecenia set [IDDokumentu] = 0 where [IDDokumentu] = {0}", idRachunku));
        }

        public void UsunPowiazanieZamowienia(int idZamowienia)
        {
            ExecuteQuery(string.Format("UPDATE Zlecenia set [IDMagazynu] = 0 where [IDMagazynu] = {0}", idZamowienia));
        }

        public void UsunPowiazanieZamowieniaTowaru(int idZamowienia)
        {
            ExecuteQuery(string.Format("UPDATE Zlecenia set [IDKonta] = 0 where [IDKonta] = {0}", idZamowienia));
        }

        /// <summary>
        /// The method is static, so it goes through CBDBaseConnection rather than this instance's
        /// connection.
        /// </summary>
        public static Int32? PobierzFlage(Int32 id)
        {
            return CBDBaseConnection.GetNullableIntScalar(string.Format("SELECT IDFlagi FROM Zlecenia WHERE ID = {0}", id));
        }

        /// <summary>
        /// Replaces the adapter's SelectCommand and clears and refills m_DataSet, so the data this
        /// instance held before is gone after the call. The connection is closed in finally, even
        /// when Fill throws.
        /// </summary>
        public List<String> DajWalutyZlecen()
        {
            Adapter.SelectCommand = new SqlCommand("select DISTINCT Waluta from Zlecenia");
            Adapter.SelectCommand.Connection = m_Connection;
            Adapter.SelectCommand.Parameters.Clear();
            try
            {
                OpenConnection();
                m_DataSet.Clear();
                m_Adapter.Fill(m_DataSet, "VW_Navigator");
                List<String> zwrot = new List<string>();
                foreach (DataRow rowItem in m_DataSet.Tables[0].Rows)
                {
                    zwrot.Add(DataGettingHelper.ToString(rowItem["Waluta"]));
                }
                return zwrot;
            }
            finally
            {
                CloseConnection();
            }
        }
        #endregion
    }
}
