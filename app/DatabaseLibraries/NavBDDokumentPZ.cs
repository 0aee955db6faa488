/*
 * Maps the PZ table, with columns joined from KTR, KK and MAG, onto the BaseNavigable paging and
 * filtering machinery. It also adds queries and updates that tie PZ rows to other documents
 * through reference columns such as IDFKZ, WPISPRZEZ, IDFKS, IDWZ and IDZAMOWIE. Reads go through
 * the base class (GetRow, GetRowsWithWhereConditionApplied, or SetFilter followed by FirstPage)
 * and are turned into CDokumentPZWZ objects, while writes are built as SQL text and run through
 * ExecuteQuery or the shared m_Command. Linking writes a document id into a reference column of
 * chosen PZ rows. Unlinking sets that column to NULL, either for chosen rows or for every row
 * holding a given document id.
 */
namespace DatabaseLibraries
{
    #region using directives

    using BaseClasses;
    using BaseClasses.Database;
    using BaseClasses.Enums;
    using BaseClasses.Filters;
    using BaseClasses.Helpers;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Linq;
    using System.Text;

    #endregion using directives

    public class NavBDDokumentPZ : BaseNavigable
    {
        /// <summary>
        /// Registers the PZ columns, then columns taken from the joined tables KTR, KK and MAG; the
        /// three join conditions link those tables to PZ through IDKTR, IDKK and IDMAG.
        /// </summary>
        public NavBDDokumentPZ()
            : base("PZ", "PZ", string.Empty)
        {
            this.AddColumn("PZ", SqlDbType.Int);
            this.AddColumn("IDPM", SqlDbType.Int);
            this.AddColumn("Opis", SqlDbType.VarChar);
            this.AddColumn("FlagaKG", SqlDbType.BigInt);
            this.AddColumn("KodKresKontrah", SqlDbType.VarChar);
            this.AddColumn("DataPZ", SqlDbType.DateTime);
            this.AddColumn("TypBO", SqlDbType.Int);
            this.AddColumn("IDKTR", SqlDbType.Int);
            this.AddColumn("IDKK", SqlDbType.Int);
            this.AddColumn("IDZV", SqlDbType.Int);
            this.AddColumn("NUMERFV", SqlDbType.NVarChar);
            this.AddColumn("NRINTERN", SqlDbType.NVarChar);
            this.AddColumn("REJ_Z_KWOTA", SqlDbType.Float);
            this.AddColumn("REJ_Z_ZASILA", SqlDbType.Float);
            this.AddColumn("IDZKS", SqlDbType.Int);
            this.AddColumn("IDZWR", SqlDbType.Int, true);
            this.AddColumn("IDUYTK", SqlDbType.Int);
            this.AddColumn("NUMERZEWN", SqlDbType.Int);
            this.AddColumn("IDFKZ", SqlDbType.Int);
            this.AddColumn("ID_PR", SqlDbType.Int);
            this.AddColumn("IDMAG", SqlDbType.Int);
            this.AddColumn("PRZEZNACZ", SqlDbType.Int);
            this.AddColumn("IDFKS", SqlDbType.Int);
            this.AddColumn("IDUZYTK", SqlDbType.Int);
            this.AddColumn("IDZAMOWIE", SqlDbType.Int);
            this.AddColumn("IDWZ", SqlDbType.Int);
            this.AddColumn("IDPZ_DELETED", SqlDbType.Int);
            this.AddColumn("IDZE", SqlDbType.Int);
            this.AddColumn("DATAWZ", SqlDbType.DateTime);
            this.AddColumn("BLOCK", SqlDbType.Int);
            this.AddColumn("DATAZOST", SqlDbType.Bit);
            this.AddColumn("RACHNABYWCY", SqlDbType.Bit);
            this.AddColumn("IDOPWYD", SqlDbType.VarChar);
            this.AddColumn("NUMERDOK", SqlDbType.NVarChar);
            this.AddColumn("ID_KASA", SqlDbType.Int);
            this.AddColumn("ZAUWAZENIA", SqlDbType.Int);
            this.AddColumn("WPISPRZEZ", SqlDbType.VarChar);
            this.AddColumn("WPISDATA", SqlDbType.Decimal);
            this.AddColumn("NP", SqlDbType.Bit);
            this.AddColumn("POTWZ", SqlDbType.Int);
            this.AddColumn("POTWPRZEZ", SqlDbType.VarChar);
            this.AddColumn("DATAPOTW", SqlDbType.DateTime);
            this.AddColumn("POTWUSUNPRZEZ", SqlDbType.Int);
            this.AddColumn("POTWUSUNPROW", SqlDbType.VarChar);
            this.AddColumn("POTWUSUNIECIEDATA", SqlDbType.DateTime);
            this.AddColumn("REJZW_UWAGI", SqlDbType.NVarChar);
            this.AddColumn("KREd_GUID", SqlDbType.UniqueIdentifier);
            this.AddColumn("KTR","Id", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("KK", "KODSCH", SqlDbType.VarChar, false, null, null, false);
            this.AddColumn("MAG", "KOD", SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn("MAG", "NAZWA", SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn("MAG", "ID", SqlDbType.Int, false, null, null, false);
            this.AddJoinCondition("ON PZ.IDKTR=KTR.ID");
            this.AddJoinCondition("ON PZ.IDKK=KK.ID");
            this.AddJoinCondition("ON PZ.IDMAG=MAG.ID");
        }

        /// <summary>
        /// Counts PZ rows linked to the order through ZAMOWIENIA_PZ that have KREd_DataGodz set and
        /// no NUMERZEWN, reading without shared locks because of NOLOCK. Any count above zero gives
        /// true; a scalar that ToInt cannot convert falls back to 0 and gives false.
        /// </summary>
        public bool CzyIstniejePZDoZamowienia(int idZamowienia)
        {
            string query = string.Format("SELECT COUNT(*) FROM PZ WITH(NOLOCK) INNER JOIN ZAMOWIENIA_PZ WITH(NOLOCK) ON (ZAMOWIENIA_PZ.IDPZ = PZ.PZ) WHERE PZ.KREd_DataGodz IS NOT NULL AND IDZAMOWIE = '{0}' AND NUMERZEWN IS NULL", idZamowienia);
            return DataGettingHelper.ToInt(ExecuteScalar(query), default(int)) > 0;
        }

        /// <summary>
        /// Goes through DajPZNieprzypisane, which sets this instance's filter, so only the rows of
        /// its first page become CDokumentPZWZ objects.
        /// </summary>
        public List<CDokumentPZWZ> DajDokumentyNieprzypisane()
        {
            return DajPZNieprzypisane().Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentPZ).ToList();
        }

        /// <summary>
        /// Each row of the linked table is converted by CDokumentPZWZ.UtworzDokumentPZ; an empty
        /// table gives an empty list.
        /// </summary>
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFakturyRR(int idFaktury)
        {
            return DajPZDoFakturyRR(idFaktury).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentPZ).ToList();
        }

        /// <summary>
        /// Uses the WPISPRZEZ column as the purchase-invoice link, the same column
        /// PowiazanieZFakturaZakupuDodaj writes into.
        /// </summary>
        public List<CDokumentPZWZ> DajDokumentyPrzypisaneDoFakturyZakupu(int idFaktury)
        {
            return DajPZDoFakturyZakupu(idFaktury).Rows.Cast<DataRow>().Select(CDokumentPZWZ.UtworzDokumentPZ).ToList();
        }

        /// <summary>
        /// Finds the PZ id by document number within one IDPM, passing both values as typed
        /// parameters. The fallback of -1 is returned when the scalar cannot be read as an int, for
        /// example when no row matches.
        /// </summary>
        public int DajIdDokumentu(int idPodmiotu, string numer)
        {
            List<SqlParameter> paramList = new List<SqlParameter>()
            {
                new SqlParameter( "@idpodm", SqlDbType.Int )
                {
                    Value = idPodmiotu
                },
                new SqlParameter( "@numer",SqlDbType.VarChar )
                {
                    Value = numer
                }
            };

            string query = "SELECT PZ FROM GH_Guid.Datamodel." + TableName + " WHERE NUMERDOK = @numer AND IDPM = @idpodm";

            return DataGettingHelper.ToInt(ExecuteScalar(query, paramList), -1);
        }

        /// <summary>
        /// Takes the first row of the table GetRow fills; if that table comes back empty, Rows[0]
        /// throws IndexOutOfRangeException.
        /// </summary>
        public DataRow DajPZ(int idPZ)
        {
            return GetRow(idPZ).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Same as the id overload, but looks the row up by KREd_GUID.
        /// </summary>
        public DataRow DajPZ(string guid)
        {
            return GetRow( "KREd_GUID", guid ).Tables[TableName].Rows[0];
        }

        public DataTable DajPZDoFakturyRR(int idFaktury)
        {
            return GetRowsWithWhereConditionApplied("IDFKZ",idFaktury).Tables[TableName];
        }

        public DataTable DajPZDoFakturyZakupu(int idFaktury)
        {
            return GetRowsWithWhereConditionApplied("WPISPRZEZ", idFaktury).Tables[TableName];
        }

        /// <summary>
        /// The fixed filter keeps rows with neither IDFKZ nor WPISPRZEZ filled, and it must be set
        /// before FirstPage so the read uses it.
        /// </summary>
        public DataTable DajPZNieprzypisane()
        {
            SetFilter(" WHERE PZ.IDFKZ IS NULL AND PZ.WPISPRZEZ IS NULL ");
            return FirstPage();
        }

        /// <summary>
        /// Writes the invoice id into IDFKZ for each listed PZ; an empty sequence runs no query.
        /// </summary>
        public void PowiazanieZFakturaRRDodaj( IEnumerable<int> dodanePZ, int idFaktury )
        {
            PowiazanieZFaktura( dodanePZ.ToList(), "IDFKZ", idFaktury );
        }

        /// <summary>
        /// Clears IDFKZ only on the listed rows, whereas UsunPZDoDokumentu clears it on every row
        /// pointing at one document.
        /// </summary>
        public void PowiazanieZFakturaRRUsun( IEnumerable<int> idList )
        {
            PowiazanieZFaktura( idList.ToList(), "IDFKZ" );
        }

        public void PowiazanieZFakturaZakupuDodaj( IEnumerable<int> dodanePZ, int idFaktury )
        {
            PowiazanieZFaktura( dodanePZ.ToList(), "WPISPRZEZ", idFaktury );
        }

        public void PowiazanieZFakturaZakupuUsun( IEnumerable<int> idList )
        {
            PowiazanieZFaktura( idList.ToList(), "WPISPRZEZ" );
        }

        public void PowiazanieZKorektaSprzedazyUsun( IEnumerable<int> idList )
        {
            PowiazanieZFaktura( idList.ToList(), "IDFKS" );
        }

        public void PowiazanieZKorektaZakupuUsun( IEnumerable<int> idList )
        {
            PowiazanieZFaktura( idList.ToList(), "IDWZ" );
        }

        /// <summary>
        /// Links by KREd_GUID rather than by PZ id, writing the order id into IDZAMOWIE.
        /// </summary>
        public void PowiazanieZZamowieniemDodaj( string guidPZ, int idZamowienia )
        {
            PowiazanieZFaktura( guidPZ, "IDZAMOWIE", idZamowienia );
        }

        public void SetFilter(CFiltrMagazynu filtr)
        {
            string currentFilter = string.Empty;

            this.ClearUserParameters();

            if ( filtr.StatusDatyOdDo == Filtr.Status.Aktywny )
            {
                // The upper bound is midnight of the day after DataDo, compared with a strict
                // less-than, so times on the last day still match: a DataDo on day D gives DataPZ
                // < D+1 00:00.
                DateTime dataOd = filtr.DataOd.Date;
                DateTime dataDo = filtr.DataDo.Date.AddDays( 1 );
                
                currentFilter += " AND " + TableName + ".DataPZ >= @dataOd";
                currentFilter += " AND " + TableName + ".DataPZ < @dataDo";

                SetUserParameter( "@dataOd", dataOd );
                SetUserParameter( "@dataDo", dataDo );
            }

            if ( filtr.StatusKontrahent == Filtr.Status.Aktywny )
            {
                // The kontrahent, podmiot, magazyn and uzytkownik ids are formatted into the SQL
                // text as numbers rather than bound as parameters.
                currentFilter += string.Format( " AND {0}.IDKTR= {1}", TableName, filtr.IdKontrahenta );
            }

            if ( filtr.StatusPodmiot == Filtr.Status.Aktywny )
            {
                currentFilter += string.Format( " AND {0}.IDPM= {1}", TableName, filtr.IdPodmiotu );
            }

            if ( filtr.StatusMagazyn == Filtr.Status.Aktywny )
            {
                currentFilter += string.Format( " AND {0}.IDMAG= {1}", TableName, filtr.IdMagazynu );
            }

            if ( filtr.StatusPrzypisanie == Filtr.Status.Aktywny )
            {
                // Przypisany keeps rows where any of IDFKZ, WPISPRZEZ, IDZWR, IDFKS or IDWZ is
                // set, and Nieprzypisany requires all of them to be NULL; any other Przypisanie
                // value adds no condition.
                if ( filtr.Przypisanie == Filtr.StatusPrzypisania.Przypisany )
                {
                    currentFilter = currentFilter + " AND (" + TableName + ".IDFKZ IS NOT NULL OR " + TableName + ".WPISPRZEZ IS NOT NULL OR " + TableName + ".IDZWR IS NOT NULL OR " + TableName + ".IDZWR IS NOT NULL OR " + TableName + ".IDFKS IS NOT NULL OR " + TableName + ".IDFKS IS NOT NULL OR " + TableName + ".IDWZ IS NOT NULL OR " + TableName + ".IDWZ IS NOT NULL)";
                }
                else if ( filtr.Przypisanie == Filtr.StatusPrzypisania.Nieprzypisany )
                {
                    currentFilter = currentFilter + " AND " + TableName + ".IDFKZ IS NULL AND " + TableName + ".WPISPRZEZ IS NULL AND " + TableName + ".IDZWR IS NULL AND " + TableName + ".IDZWR IS NULL AND " + TableName + ".IDFKS IS NULL AND " + TableName + ".IDFKS IS NULL AND " + TableName + ".IDWZ IS NULL AND " + TableName + ".IDWZ IS NULL";
                }
            }

            if ( filtr.StatusUzytkownik == Filtr.Status.Aktywny )
            {
                currentFilter += " AND " + TableName + ".IDUZYTK = " + filtr.IdUzytkownika;
            }

            // Added on every call, so the fragment is never empty and only rows with RACHNABYWCY =
            // 0 pass.
            currentFilter += " AND " + TableName + ".RACHNABYWCY = 0";

            // Trimming and then dropping the first "AND " turns " AND PZ.IDPM= 3 AND
            // PZ.RACHNABYWCY = 0" into "PZ.IDPM= 3 AND PZ.RACHNABYWCY = 0".
            currentFilter = currentFilter.Trim();

            if ( currentFilter.StartsWith( "AND " ) )
            {
                currentFilter = currentFilter.Substring( 4 );
            }

            SetFilter(currentFilter);
        }

        public void UstawStatusWydruku(int idPZ, bool wydrukowany)
        {
            // Stores NP as 1 or 0 for a single PZ id.
            ExecuteQuery(String.Format("UPDATE GH_Guid.Datamodel.PZ SET NP = {1} WHERE Pz = {0}", idPZ, wydrukowany ? 1 : 0));
        }

        /// <summary>
        /// Maps the document kind to the PZ column that holds its id, then clears that column on
        /// every PZ pointing at the document. The sale invoice and sale correction both map to
        /// IDFKS; the purchase correction, both issue kinds and KorektaWkladkiMagazynowej map to
        /// IDWZ. The complaint, MM and inventory kinds return without a query, and any other kind,
        /// FakturaRR included, throws ArgumentException.
        /// </summary>
        public void UsunPowiazaniePZZDokumentem( int idDokumentu, RodzajDokumentu rodzajDokumentu )
        {
            string columnName = string.Empty;

            switch ( rodzajDokumentu )
            {
                case RodzajDokumentu.FakturaSprzedazy:
                    columnName = "IDFKS";
                    break;
                case RodzajDokumentu.FakturaZakupu:
                    columnName = "IDFKZ";
                    break;
                case RodzajDokumentu.KorektaSprzedazy:
                    columnName = "IDFKS";
                    break;
                case RodzajDokumentu.KorektaFaZakupu:
                    columnName = "IDWZ";
                    break;
                case RodzajDokumentu.RozchodWewnetrzny:
                    columnName = "IDWZ";
                    break;
                case RodzajDokumentu.RozchodZewnetrzny:
                    columnName = "IDWZ";
                    break;
                case RodzajDokumentu.KorektaWkladkiMagazynowej:
                    columnName = "IDWZ";
                    break;
                case RodzajDokumentu.ReklamacjaOdbiorcy:
                case RodzajDokumentu.ReklamacjaDostawcy:
                case RodzajDokumentu.PrzesuniecieMM:
                case RodzajDokumentu.Inwentaryzacja:
                    return;
                default :
                    throw new ArgumentException( "Nieobsługiwany rodzaj dokumentu: " + rodzajDokumentu );
            }

            ExecuteQuery( string.Format(
                "UPDATE GH_Guid.Datamodel.PZ SET {0} = NULL WHERE {0} = {1}", 
                columnName,
                idDokumentu) );
        }


        public void UsunPZ(int idPZ)
        {
            // Deletes through the PZ_UsunPZ stored procedure, passing -1 as its second argument.
            ExecuteQuery(String.Format("EXECUTE PZ_UsunPZ {0},-1", idPZ));
        }

        /// <summary>
        /// Uses the same mapping as UsunPowiazaniePZZDokumentem, except that FakturaRR is handled
        /// here and clears IDZKS.
        /// </summary>
        public void UsunPZDoDokumentu( int idDokumentu, RodzajDokumentu rodzajDokumentu )
        {
            string columnName = String.Empty;
            switch ( rodzajDokumentu )
            {
                case RodzajDokumentu.FakturaSprzedazy:
                    columnName = "IDFKS";
                    break;
                case RodzajDokumentu.FakturaRR:
                    columnName = "IDZKS";
                    break;
                case RodzajDokumentu.FakturaZakupu:
                    columnName = "IDFKZ";
                    break;
                case RodzajDokumentu.KorektaSprzedazy:
                    columnName = "IDFKS";
                    break;
                case RodzajDokumentu.KorektaFaZakupu:
                    columnName = "IDWZ";
                    break;
                case RodzajDokumentu.RozchodWewnetrzny:
                    columnName = "IDWZ";
                    break;
                case RodzajDokumentu.RozchodZewnetrzny:
                    columnName = "IDWZ";
                    break;
                case RodzajDokumentu.KorektaWkladkiMagazynowej:
                    columnName = "IDWZ";
                    break;
                case RodzajDokumentu.ReklamacjaOdbiorcy:
                case RodzajDokumentu.ReklamacjaDostawcy:
                case RodzajDokumentu.PrzesuniecieMM:
                case RodzajDokumentu.Inwentaryzacja:
                    return;
                default :
                    throw new ArgumentException( "Nieobsługiwany rodzaj dokumentu: " + rodzajDokumentu );
            }

            ExecuteQuery( string.Format(
                "UPDATE GH_Guid.Datamodel.PZ SET {0} = NULL WHERE {0} = {1}", 
                columnName,
                idDokumentu) );
        }

        /// <summary>
        /// Fixed-column form of the clearing update: every PZ whose WPISPRZEZ equals the invoice id
        /// is unlinked.
        /// </summary>
        public void UsunPZDoFakturyZakupu( int idFaktury )
        {
            ExecuteQuery( string.Format( "UPDATE GH_Guid.Datamodel.PZ SET WPISPRZEZ = NULL WHERE WPISPRZEZ = {0}", idFaktury ) );
        }

        public void UsunPZDoKorektyFakturySprzedazy( int idKorekty )
        {
            ExecuteQuery( string.Format( "UPDATE GH_Guid.Datamodel.PZ SET IDFKS = NULL WHERE IDFKS = {0}", idKorekty ) );
        }

        public void UsunPZDoKorektyFakturyZakupu( int idKorekty )
        {
            ExecuteQuery( string.Format( "UPDATE GH_Guid.Datamodel.PZ SET IDWZ = NULL WHERE IDWZ = {0}", idKorekty ) );
        }

        /// <summary>
        /// Updates only the PZ whose KREd_GUID matches. The guid is passed as a parameter and cast
        /// to uniqueidentifier in SQL, while the column name and id are formatted into the text.
        /// </summary>
        internal void PowiazanieZFaktura( string guidPZ, string idColumnName, int idFaktury )
        {
            SqlParameter[] parameterList = new SqlParameter[]
            {
                new SqlParameter( "@guid",guidPZ )
            };

            ExecuteQuery(
                String.Format(
                "UPDATE GH_Guid.Datamodel.PZ SET {0} = {1} WHERE KREd_GUID = CAST(@guid as uniqueidentifier)",
                idColumnName, idFaktury ), parameterList );
        }

        /// <summary>
        /// Joins the ids into a comma list, for example [4, 9, 12] gives "PZ in (4,9,12)", and runs
        /// the update on the shared m_Command between ConnectBase and DisconnectBase. Because the
        /// empty-list return sits inside try, finally still calls DisconnectBase even when
        /// ConnectBase never ran.
        /// </summary>
        internal void PowiazanieZFaktura( List<int> idList, string idColumnName, int idFaktury )
        {
            try
            {
                // An empty list would produce "in ()", which is not valid SQL, so the method
                // returns before building the command.
                if (idList.Count == 0) return ;

                this.ConnectBase();

                StringBuilder builder = new StringBuilder();

                for (int i = 0; i < idList.Count; i++)
                {
                    builder.Append(idList[i]);
                    // Puts a comma after every id except the last.
                    if (i < idList.Count - 1)
                    {
                        builder.Append(',');
                    }
                }
                m_Command.CommandText = string.Format("UPDATE GH_Guid.Datamodel.PZ SET {0} = {1} WHERE PZ in ({2})", idColumnName, idFaktury, builder);

                m_Command.ExecuteNonQuery();
            }
            finally
            {
                this.DisconnectBase();
            }
        }

        /// <summary>
        /// Same flow as the overload above, but sets the column to NULL on the listed rows instead
        /// of writing an id.
        /// </summary>
        internal void PowiazanieZFaktura( List<int> idList, string idColumnName )
        {
            try
            {
                if ( idList.Count == 0 ) return;

                this.ConnectBase();

                StringBuilder builder = new StringBuilder();

                for ( int i = 0; i < idList.Count; i++ )
                {
                    builder.Append( idList[i] );
                    if ( i < idList.Count - 1 )
                    {
                        builder.Append( ',' );
                    }
                }
                m_Command.CommandText = string.Format("UPDATE GH_Guid.Datamodel.PZ SET {0} = NULL WHERE PZ in ({1})", idColumnName, builder);

                m_Command.ExecuteNonQuery();
            }
            finally
            {
                this.DisconnectBase();
            }
        }

        public static int? PobierzFlage( int id )
        {
            // This static method runs through CBDBaseConnection rather than an instance connection
            // and returns FlagaKG as int? for one PZ id.
            return CBDBaseConnection.GetNullableIntScalar( string.Format( " SELECT FlagaKG FROM GH_Guid.Datamodel.PZ WHERE PZ = {0} ", id ) );
        }
    }
}
