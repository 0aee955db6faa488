/*
 * Maps four database tables onto BaseNavigable subclasses: each constructor passes the table name
 * and key column to the base, then registers every column with its SqlDbType. The methods read or
 * change rows through the base class's filter, paging, row and query helpers. Reads that filter
 * follow one order: set the filter text and any @ parameters it names, then call FirstPage. The
 * attachment class drives the instance's Command itself, opening the connection first and closing
 * it in a finally block. The order class also joins two more tables for extra columns and builds
 * its filter text from a CFiltrZamowien object.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using BaseClasses;

using BaseClasses.Consts;
using BaseClasses.Enums;
using BaseClasses.Filters;
using BaseClasses.Helpers;


namespace DatabaseLibraries
{
    /// <summary>
    /// Rows of WYCIAGI_BANKOWE_PRZYPORZADKOWANE_POZYCJE keyed by PozycjaId; reads here go through a
    /// filter on IdSesji and Statusik.
    /// </summary>
    public class NavBDWyciagiBankowePrzyporzadkowanePozycje : BaseNavigable
    {
        /// <summary>
        /// PozycjaId is both the key column given to the base and the parameter name UsunPozycje
        /// sends.
        /// </summary>
        public NavBDWyciagiBankowePrzyporzadkowanePozycje() : base(ConstTableName.WYCIAGI_BANKOWE_PRZYPORZADKOWANE_POZYCJE, 
                                                                   ConstColumnName.PozycjaId)
        {
            AddColumn(ConstColumnName.PozycjaId, SqlDbType.Int);
            AddColumn(ConstColumnName.PlatnoscGuid, SqlDbType.UniqueIdentifier);
            AddColumn(ConstColumnName.OpisPlatnosci, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.DataPlatnosci, SqlDbType.DateTime);
            AddColumn(ConstColumnName.DataValue, SqlDbType.DateTime);
            AddColumn(ConstColumnName.Kwota, SqlDbType.Decimal);
            AddColumn(ConstColumnName.NrKontrahenta, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.NazwaKontrahenta, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.IBANKontrahenta, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.IBANKontrahenta, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.NumerFaktury, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.FakturaSprzedazyGuid, SqlDbType.UniqueIdentifier);
            AddColumn(ConstColumnName.Guid, SqlDbType.UniqueIdentifier);
            AddColumn(ConstColumnName.IdSesji, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.KwotaPrzyporzadkowana, SqlDbType.Decimal);
        }

        public void UsunPozycje(int pozycjaId)
        {
            // The delete statement is a fixed ConstTEMP text, so it must refer to a parameter
            // named after ConstColumnName.PozycjaId, the only one supplied.
            ExecuteQuery(ConstTEMP.SQL_DELETE_WYCIAGI_BANKOWE_PRZYPORZADKOWANE_POZYCJE, new[] { new SqlParameter(ConstColumnName.PozycjaId, pozycjaId) });
        }

        public List<DataRow> DajPrzyporzadkowanePozycje(string md5)
        {

            // The filter names @Md5, so SetUserParameter with "Md5" has to be called before
            // FirstPage runs the query.
            SetFilter($"{ConstColumnName.IdSesji} = @Md5 AND {ConstColumnName.Statusik} = 1");

            SetUserParameter("Md5", md5);


            // The first page's rows are copied into a new List, so adding to or removing from the
            // list does not change the DataTable's row collection.
            return FirstPage().Rows.Cast<DataRow>().ToList();
        }
    }
    /// <summary>
    /// Keeps binary content in ZALACZNIK, one row per Guid_Zalacznika, with ZalacznikId as key.
    /// </summary>
    public class NavBDZalacznikiPliki : BaseNavigable
    {
        public NavBDZalacznikiPliki() : base(ConstTableName.ZALACZNIK, ConstColumnName.ZalacznikId)
        {
            // This table declares no delete-flag column, so the base class is told not to expect
            // one.
            HasDeleteFlagColumn = false;
            AddColumn(ConstColumnName.ZalacznikId, SqlDbType.Int);
            AddColumn(ConstColumnName.Guid_Zalacznika, SqlDbType.UniqueIdentifier);            
            AddColumn(ConstColumnName.Zalacznik, SqlDbType.VarBinary);
        }

        public byte[] GetFile(Guid guid)
        {
            // The lookup is by Guid_Zalacznika rather than the key; the DataSet is disposed when
            // the block ends, after the bytes have been taken out.
            using (DataSet ds = GetRow(ConstColumnName.Guid_Zalacznika, guid))
            {
                // With no matching row the method falls through and returns null; a DBNull value
                // also gives null, because "as byte[]" yields null for anything that is not a byte
                // array.
                if (ds.Tables[0].Rows.Count > 0)
                    return ds.Tables[0].Rows[0][ConstColumnName.Zalacznik] as byte[];
            }
            return null;
        }

        /// <summary>
        /// A null or zero-length fileData runs SQL_DELETE_ZALACZNIK for the guid and returns early;
        /// any other data runs SQL_INSERT_ZALACZNIK with the guid and the bytes.
        /// </summary>
        public void SetFile(Guid guid, byte[] fileData)
        {
            try
            {
                CheckOpenConnection();
                if (fileData == null || fileData.Length == 0) {
                    // Parameters are cleared in each branch because Command belongs to the
                    // instance and may still hold parameters from an earlier call.
                    Command.Parameters.Clear();
                    Command.Parameters.Add(ConstColumnName.Guid_Zalacznika, SqlDbType.UniqueIdentifier).Value = guid;
                    Command.CommandText = ConstTEMP.SQL_DELETE_ZALACZNIK;
                    Command.ExecuteNonQuery();
                    return;
                }
                Command.Parameters.Clear();
                Command.Parameters.Add(ConstColumnName.Guid_Zalacznika, SqlDbType.UniqueIdentifier).Value = guid;
                Command.Parameters.Add(ConstColumnName.Zalacznik, SqlDbType.VarBinary).Value = fileData;
                Command.CommandText = ConstTEMP.SQL_INSERT_ZALACZNIK;
                Command.ExecuteNonQuery();
            }
            finally {
                // Runs on the early return, on the normal end and on an exception alike.
                CheckCloseConnection();
            }

        }

        public void DeleteFile(Guid guid) {
            try
            {
                CheckOpenConnection();
                Command.Parameters.Clear();
                Command.Parameters.Add(ConstColumnName.Guid_Zalacznika, SqlDbType.UniqueIdentifier).Value = guid;
                // The WHERE clause names @ followed by Guid_Zalacznika, matching the parameter
                // added just above; the statement is built from TableName here instead of a stored
                // ConstTEMP text.
                Command.CommandText = ConstTEMP.SQL_DELETE_FROM + TableName + " WHERE " + ConstColumnName.Guid_Zalacznika + " = @" + ConstColumnName.Guid_Zalacznika;
                Command.ExecuteNonQuery();
            }
            finally
            {
                CheckCloseConnection();
            }
        }
    }
    /// <summary>
    /// Order rows from ZAMOWIENIE keyed by ZamowienieId, with columns from PODMIOT and NUMERACJA
    /// joined in.
    /// </summary>
    public class NavBDZamowienia : BaseNavigable
    {
        /// <summary>
        /// pobierzSzczegoly only decides whether the Text column TabBin is registered; false leaves
        /// it out of the column list.
        /// </summary>
        public NavBDZamowienia(bool pobierzSzczegoly = true) : base(ConstTableName.ZAMOWIENIE, ConstColumnName.ZamowienieId)
        {
            HasDeleteFlagColumn = false;

            AddColumn(ConstColumnName.ZamowienieId, SqlDbType.Int);
            AddColumn(ConstColumnName.KontrahentId, SqlDbType.Int);
            AddColumn(ConstColumnName.MagazynId, SqlDbType.Int);
            AddColumn(ConstColumnName.OsobaPrzyjmujacaId, SqlDbType.Int);
            AddColumn(ConstColumnName.ZrodloPozyskaniaId, SqlDbType.Int);
            AddColumn(ConstColumnName.GrupaCenId, SqlDbType.Int);
            AddColumn(ConstColumnName.KategoriaRabatuId, SqlDbType.Int);
            AddColumn(ConstColumnName.FormaPlatnosciId, SqlDbType.Int);
            AddColumn(ConstColumnName.KategoriaId, SqlDbType.Int);
            AddColumn(ConstColumnName.Guid, SqlDbType.UniqueIdentifier);            
            AddColumn(ConstColumnName.DataWystawienia, SqlDbType.DateTime);
            AddColumn(ConstColumnName.DataSprzedazy, SqlDbType.DateTime);
            AddColumn(ConstColumnName.DataPlatnosci, SqlDbType.DateTime);
            AddColumn(ConstColumnName.NrZamowieniaWways, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.NrZamowieniaKontrahenta, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.OknoNr, SqlDbType.BigInt);
            AddColumn(ConstColumnName.NrZamowieniaObcego, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.Rabat, SqlDbType.Money);
            AddColumn(ConstColumnName.WartoscNetto, SqlDbType.Money);
            AddColumn(ConstColumnName.Lojalnosciowe, SqlDbType.Decimal);
            AddColumn(ConstColumnName.TerminPlatnosciTekst, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.Oczekiwane, SqlDbType.Int);
            AddColumn(ConstColumnName.Tytul, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.NumerZewnetrzny, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.Opis, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.WygenerowaneFV, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.WygenerowaneFZ, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.WygenerowaneMM, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.WygenerowanePZ, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.WygenerowanePPS, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.WygenerowanePSS, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.NazwaDrukarkiFiskalnej, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.NazwaFlexPOS, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.Maksymalizowany, SqlDbType.Bit);
            AddColumn(ConstColumnName.Posortowany, SqlDbType.Bit);
            AddColumn(ConstColumnName.ZrodloPokrycia, SqlDbType.Bit);
            AddColumn(ConstColumnName.Wydrukowany, SqlDbType.Bit);
            AddColumn(ConstColumnName.TypCenyId, SqlDbType.Int);
            AddColumn(ConstColumnName.WersjaKarty_Id, SqlDbType.Int);
            AddColumn(ConstColumnName.LiniaGlownaId, SqlDbType.Int);
            AddColumn(ConstColumnName.ObszarId, SqlDbType.NVarChar);
            if (pobierzSzczegoly)
                AddColumn(ConstColumnName.TabBin, SqlDbType.Text);
            AddColumn(ConstColumnName.NrWewnetrzny, SqlDbType.NVarChar);
            AddColumn(ConstColumnName.ZewnetrznikId, SqlDbType.UniqueIdentifier);
            // This AddColumn overload takes the source table first, attaching PODMIOT and
            // NUMERACJA columns; their join conditions are added at the end of the constructor.
            AddColumn(ConstTableName.PODMIOT, ConstColumnName.PodmiotId, SqlDbType.Int, false, null, null, false);
            AddColumn(ConstTableName.PODMIOT, ConstColumnName.NrKontrahenta, SqlDbType.VarChar, false, null, null, false);
            AddColumn(ConstTableName.PODMIOT, ConstColumnName.NazwaKontrahenta, SqlDbType.VarChar, false, null, null, false);
            AddColumn(ConstColumnName.OsobaPrzyjmujaca, SqlDbType.NVarChar, true, null, ConstColumnName.NazwaOsoby);
            AddColumn(ConstTableName.NUMERACJA, ConstColumnName.NumeracjaId, SqlDbType.Int, false, null, null, false);
            AddColumn(ConstTableName.NUMERACJA, ConstColumnName.SymbolNumeracji, SqlDbType.VarChar, false, null, null, false);
            AddColumn(ConstTableName.NUMERACJA, ConstColumnName.KodNumeracji, SqlDbType.VarChar, false, null, null, false);
            AddColumn(ConstTableName.NUMERACJA, ConstColumnName.NazwaNumeracji, SqlDbType.VarChar, false, null, null, false);

            // PODMIOT is matched on PodmiotId = the order's KontrahentId, and NUMERACJA on
            // NumeracjaId = the order's LiniaGlownaId.
            AddJoinCondition(" ON " + ConstTableName.PODMIOT + "." + ConstColumnName.PodmiotId + " = " + ConstTableName.ZAMOWIENIE + "." + ConstColumnName.KontrahentId + "", false);
            AddJoinCondition(" ON " + ConstTableName.NUMERACJA + "." + ConstColumnName.NumeracjaId + " = " + ConstTableName.ZAMOWIENIE + "." + ConstColumnName.LiniaGlownaId + "", false);
        }
        /// <summary>
        /// Static, so it goes through CBDBaseConnection rather than this instance; the id is
        /// formatted into the SQL text.
        /// </summary>
        public static int? PobierzFlage(int id)
        {
            return CBDBaseConnection.GetNullableIntScalar(string.Format(ConstTEMP.SQL_SELECT_MAXIMIZE_ZAMOWIENIE_BY_ZAMOWIENIE_ID, id));
        }

        public static string PobierzNumerZamowienia(int id)
        {
            // As above, the id is formatted into the statement and the scalar comes back through
            // GetStringScalar.
            return CBDBaseConnection.GetStringScalar(string.Format(ConstTEMP.SQL_SELECT_ZAMOWIENIE_POLE_ZAMOWIENIE_ID, id));
        }
        public int DajIdZamowienia(string guid)
        {
            // Guid.Parse throws FormatException for text that is not a valid GUID, before any
            // query runs.
            SqlParameter p = new SqlParameter(ConstColumnName.Guid, SqlDbType.UniqueIdentifier) { Value = Guid.Parse(guid) };
            object o = ExecuteScalar(ConstTEMP.SQL_SELECT_ZAMOWIENIE_POLE_GUID, new[] { p });
            // A DBNull result throws ApplicationException with the SQL_ERROR_ZLY_GUID message
            // instead of converting.
            if (o == DBNull.Value)
                throw new ApplicationException(ConstTEMP.SQL_ERROR_ZLY_GUID);

            return DataGettingHelper.ToInt(o);
        }

        public DataRow DajNoweZamowienie(int idPodmiotu)
        {
            // The Guid is generated here because it is the one value that identifies the new row
            // before it is saved.
            Guid guid = Guid.NewGuid();

            DataSet ds = GetEmptyDataSet();
            DataRow newRow = ds.Tables[0].NewRow();
            newRow[ConstColumnName.KontrahentId] = idPodmiotu;
            newRow[ConstColumnName.Guid] = guid;
            // Only these columns and KontrahentId are set: ZewnetrznikId gets
            // Numeracja.LINIA_GLOWNA, the four bit flags start false and TypCenyId is 0.
            newRow[ConstColumnName.ZewnetrznikId] = Numeracja.LINIA_GLOWNA;
            newRow[ConstColumnName.Maksymalizowany] = false;
            newRow[ConstColumnName.Posortowany] = false;
            newRow[ConstColumnName.ZrodloPokrycia] = false;
            newRow[ConstColumnName.Wydrukowany] = false;
            newRow[ConstColumnName.TypCenyId] = 0;
            ds.Tables[0].Rows.Add(newRow);
            // UpdateData has to run before the lookup by Guid; the returned row is the one read
            // back, not newRow, whose ZamowienieId was never set.
            UpdateData();
            return DajZamowienie(guid);
        }

        public DataRow DajZamowienie(Guid guidZamowienia)
        {
            // Takes the first row of the TableName table in the DataSet; when no order has that
            // Guid, Rows[0] throws rather than returning null.
            return GetRow(ConstColumnName.Guid, guidZamowienia).Tables[TableName].Rows[0];
        }
        public DataRow DajZamowienie(string guidZamowienia)
        {
            // Converts with DataGettingHelper.ToGuid, passing null as its second argument, then
            // uses the Guid overload.
            return DajZamowienie(DataGettingHelper.ToGuid(guidZamowienia, null));
        }

        public DataRow DajZamowienie(int idZamowienia)
        {
            // Uses the GetRow overload that takes only the id, with the same throw on no row as
            // the Guid overload.
            return GetRow(idZamowienia).Tables[TableName].Rows[0];
        }


        public void SetFilter(CFiltrZamowien filtr)
        {
            // Clearing first keeps parameters from an earlier filter from carrying over into this
            // one.
            ClearUserParameters();

            string strSetFilter = string.Empty;
            if (filtr.StatusDataOd == Filtr.Status.Aktywny)
            {
                strSetFilter += string.Format(ConstTEMP.SQL_WHERE_NAV_ZAMOWIENIE_DATAOD);
                // Only the date part is kept, so a DataOd of 2:30 PM is sent as midnight of the
                // same day.
                SetUserParameter(ConstTEMP.SQL_PARAM_DATA_WYSTAWIENIA_OD, filtr.DataOd.Date);
            }
            if (filtr.StatusDataDo == Filtr.Status.Aktywny)
            {
                strSetFilter += string.Format(ConstTEMP.SQL_WHERE_NAV_ZAMOWIENIE_DATADO);
                SetUserParameter(ConstTEMP.SQL_PARAM_DATA_WYSTAWIENIA_DO, filtr.DataDo.Date);
            }

            if (filtr.StatusZamkniete == Filtr.Status.Aktywny)
                strSetFilter += string.Format(ConstTEMP.SQL_WHERE_ZAMOWIENIE_ZAMKNIETE, filtr.Zamkniete ? 1 : 0);

            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
                strSetFilter += string.Format(ConstTEMP.SQL_WHERE_NAV_ZAMOWIENIE_KONTRAHENT, filtr.IdKontrahenta);


            // SQL_WHERE_AND is replaced by SQL_WHERE wherever it appears; if the text then starts
            // with SQL_WHERE, its first four characters are dropped. With no active condition an
            // empty filter is passed on.
            strSetFilter = strSetFilter.Trim().Replace(ConstTEMP.SQL_WHERE_AND, ConstTEMP.SQL_WHERE);
            if (strSetFilter.StartsWith(ConstTEMP.SQL_WHERE))
                strSetFilter = strSetFilter.Substring(4);

            SetFilter(strSetFilter);
        }

        public void UstawPoleBitowe(int idZamowienia, string nazwaPola, bool wartosc)
        {
            // wartosc picks the TRUE or FALSE update statement; the column name nazwaPola and the
            // id are formatted into its text.
            if (wartosc)
                ExecuteQuery(string.Format(ConstTEMP.SQL_UPDATE_NAV_ZAMOWIENIE_BIT_PROPERTY_TRUE, nazwaPola, idZamowienia));
            else
                ExecuteQuery(string.Format(ConstTEMP.SQL_UPDATE_NAV_ZAMOWIENIE_BIT_PROPERTY_FALSE, nazwaPola, idZamowienia));
        }

        public void UsunZamowienie(int idZamowienia)
        {
            // The update by SQL_UPDATE_REZERWACJA_WZ_FALSE_NAV_ZAMOWIENIE runs before the delete,
            // which is formatted with TableName, IdColumn and the id.
            ExecuteQuery(string.Format(ConstTEMP.SQL_UPDATE_REZERWACJA_WZ_FALSE_NAV_ZAMOWIENIE, idZamowienia));
            ExecuteQuery(string.Format(ConstTEMP.SQL_DELETE_SPECJALNE_ZAMOWIENIE, TableName,IdColumn, idZamowienia));
        }

        public void UstawNumerFakturyZakupu(int idZamowienia, int idFaktury)
        {
           // Formats TableName, the invoice id and the order id into
           // SQL_UPDATE_NAV_ZAMOWIENIE_LINIA_PPS.
           ExecuteQuery(string.Format(ConstTEMP.SQL_UPDATE_NAV_ZAMOWIENIE_LINIA_PPS, TableName, idFaktury, idZamowienia));
        }

        public void UstawNumerFakturySprzedazy(int idZamowienia, int idFaktury)
        {
           // Same pattern as the previous method, using SQL_UPDATE_NAV_ZAMOWIENIE_LINIA_PSS.
           ExecuteQuery(string.Format(ConstTEMP.SQL_UPDATE_NAV_ZAMOWIENIE_LINIA_PSS, TableName, idFaktury, idZamowienia));
        }
    }
    /// <summary>
    /// Payment rows from ZAPLATA keyed by ZaplataId; both reads set a filter and return FirstPage.
    /// </summary>
    public class NavBDZaplatyFaktury: BaseNavigable
    {
        public NavBDZaplatyFaktury() : base(ConstTableName.ZAPLATA, ConstColumnName.ZaplataId)
        {
            // int.MaxValue as page size keeps the single FirstPage read in each method here from
            // being limited by paging.
            PageSize = int.MaxValue;
            HasDeleteFlagColumn = false;

            AddColumn(ConstColumnName.DokumentTyp, SqlDbType.VarChar);
            AddColumn(ConstColumnName.ZaplataId, SqlDbType.Int);
            AddColumn(ConstColumnName.ZrodloId, SqlDbType.Int);
            AddColumn(ConstColumnName.KontrahentId, SqlDbType.Int);
            AddColumn(ConstColumnName.BankId, SqlDbType.Int);
            AddColumn(ConstColumnName.Kwota, SqlDbType.Decimal);
            AddColumn(ConstColumnName.WalutaSymbol, SqlDbType.VarChar);
            AddColumn(ConstColumnName.DataPrzyjeciaZaplaty, SqlDbType.DateTime);
            AddColumn(ConstColumnName.TerminPlatnosci, SqlDbType.DateTime);
            AddColumn(ConstColumnName.TerminPlatnosciProcentowa, SqlDbType.Decimal);
            AddColumn(ConstColumnName.MonitId, SqlDbType.Int);
        }

        public DataTable DajWplatyDoFaktury(int idFaktury)
        {
           // idFaktury fills the placeholder of the ConstTEMP WHERE fragment; the previous filter
           // on this instance is replaced.
           SetFilter(string.Format(ConstTEMP.SQL_WHERE_ZAPLATA_ZRODLO_ID_AND_FAKTURA_ID, idFaktury));

            return FirstPage();
        }


        public DataTable DajWplatyKontrahenta(int idKontrahenta)
        {
            // idKontrahenta fills the placeholder of the ConstTEMP WHERE fragment before the first
            // page is read.
            SetFilter(string.Format(ConstTEMP.SQL_WHERE_DOKUMENT_TYP_FV_WR_AND_KONTRAHENT_ID, idKontrahenta));

            return FirstPage();
        }
    }
}
