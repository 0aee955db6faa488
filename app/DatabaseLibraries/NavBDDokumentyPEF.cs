/*
 * Reads and changes rows of the PEF documents table. The constructor registers its columns and a
 * join to warehouse definitions. The methods run direct UPDATE, DELETE and SELECT statements
 * through the inherited ExecuteQuery and ExecuteScalar, keyed by id, by GUID, or by the subject,
 * contractor and number of a series. DajNastepnyNrWersji numbers the versions in a series, and
 * ZablokujOstatni locks a series and then reopens only the row with the highest AktualnaWersja.
 * UtworzNowyDokument saves a fresh row and reads it back through DajDokument by its GUID.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using BaseClasses;
using BaseClasses.Helpers;

/// <summary>
/// Definicja metod dostępu do bazy danych
/// </summary>
namespace DatabaseLibraries
{
    /// <summary>
    /// Nawigacja do bazy danych PEF
    /// </summary>
    public class NavBDDokumentyPEF : BaseNavigable
    {

        public NavBDDokumentyPEF() : base(BPDB.DokumentyPEF.TableName, BPDB.DokumentyPEF.IdColumn, string.Empty)
        {
            this.PageSize = int.MaxValue;
            AddColumn(BPDBsys.Pojedyncze.IdDefinicjiMagazynu, SqlDbType.Int, false, null, null);
            AddColumn(BPDBsys.Pojedyncze.IdRodzaju, SqlDbType.Int, false, null, null);
            AddColumn(BPDBsys.Pojedyncze.IdDokumentu, SqlDbType.Int, false, null, null);
            AddColumn(BPDBsys.Pojedyncze.GUID, SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(BPDBsys.Pojedyncze.Symbol, SqlDbType.NVarChar, false, null, null);
            AddColumn(BPDB.DokumentyPEF.IdRodzajuDokumentuPEF, SqlDbType.UniqueIdentifier, false, null, null);
            AddColumn(BPDB.DokumentyPEF.Numer, SqlDbType.NVarChar, false, null, null);
            AddColumn(BPDB.DokumentyPEF.DokumentZrodlowyNumer, SqlDbType.NVarChar, false, null, null);
            AddColumn(BPDB.DokumentyPEF.DokumentZarejestrowany, SqlDbType.Bit, false, null, null);
            AddColumn(BPDB.DokumentyPEF.Zablokowany, SqlDbType.Bit, false, null, null);
            AddColumn(BPDB.DokumentyPEF.DokumentZrodlowySymbol, SqlDbType.NVarChar, false, null, null);
            AddColumn(BPDB.DokumentyPEF.MagazynyCzęściDokumentuPEF_MagId, SqlDbType.Int, false, null, null);
            AddColumn(BPDB.DokumentyPEF.MagazynyCzęściDokumentuPEF_MagSysSymbol, SqlDbType.VarChar, false, null, null);
            AddColumn(BPDB.DokumentyPEF.DataWprowadzenia, SqlDbType.DateTime, false, null, null);
            AddColumn(BPDB.DokumentyPEF.MagazynyCzęściDokumentuPEF_MagIdDokumentu, SqlDbType.Int, false, null, null);
            AddColumn(BPDB.DokumentyPEF.MagazynyCzęściDokumentuPEF_MagSysNazwaPelnaWydruku, SqlDbType.VarChar, false, null, null);
            AddColumn(BPDB.DokumentyPEF.DataOstatniejModyfikacji, SqlDbType.DateTime, false, null, null);
            // These two overloads name the contractors table, so the postal code and town come
            // from that table rather than from the PEF table.
            AddColumn(BPDBsys.Kontrahenci.TableName, BPDBsys.Kontrahenci.KodPocztowy, SqlDbType.VarChar, false, null, null, false);
            AddColumn(BPDBsys.Kontrahenci.TableName, BPDBsys.Kontrahenci.Miejscowość, SqlDbType.NVarChar, false, null, null, false);

            // The leading tab is only whitespace in the SQL. The join brings in the warehouse
            // definition that matches the document's IdMagazynu.
            this.AddJoinCondition("\tJOIN [DefinicjeMagazynow] WITH (NOLOCK) ON [DefinicjeMagazynow].[IdDefinicjiMagazynu] = [DokumentyPEF].[IdMagazynu]", false);
        }

        /// <summary>
        /// Odblokowuje dokument.
        /// </summary>
        /// <param name="id">ID dokumentu</param>
        public void DokumentOdblokuj(int id)
        {
            // id is an int, so interpolating it yields a plain number. Only the Zablokowany flag
            // changes, and the row's other columns are left as they are.
            ExecuteQuery($"UPDATE [{TableName}] SET [{BPDB.DokumentyPEF.Zablokowany}] = 0 WHERE [{IdColumn}] = {id}");
        }

        /// <summary>
        /// Blokuje dokument.
        /// </summary>
        /// <param name="id">ID dokumentu</param>
        public void DokumentZablokuj(int id)
        {
            ExecuteQuery($"UPDATE [{TableName}] SET [{BPDB.DokumentyPEF.Zablokowany}] = 1 WHERE [{IdColumn}] = {id}");
        }
        /// <summary>
        /// Kasuje dokument.
        /// </summary>
        /// <param name="id">ID dokumentu</param>
        public void UsunDokument(int id)
        {
            // The row is deleted outright. The other versions in its series keep their lock state,
            // so the newest remaining version is reopened only if ZablokujOstatni is called
            // afterwards.
            ExecuteQuery($"DELETE FROM [{TableName}] WHERE [{IdColumn}] = {id}");
        }

        /// <summary>
        /// Pobiera dokument
        /// </summary>
        /// <param name="idDokumentu">ID dokumentu PEF</param>
        public DataRow DajDokument(int idDokumentu)
        {
            // GetRow returns a DataSet, and the row is taken from its table named after this
            // navigator's table. An id with no matching row makes Rows[0] throw rather than return
            // null.
            return GetRow(idDokumentu).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Pobiera dokument
        /// </summary>
        /// <param name="guid">GUID dokumentu PEF</param>
        public DataRow DajDokument(Guid guid)
        {
            // Same lookup, but on the GUID column. This lets a row be found right after saving it,
            // before its id is known, as UtworzNowyDokument does.
            return GetRow(BPDBsys.Pojedyncze.GUID, guid).Tables[TableName].Rows[0];
        }

        /// <summary>
        /// Sprawdza czy do dokumentu o wskazanym GUID istnieje wpis w tabeli DokumentyPEF
        /// </summary>
        public bool IstniejeDokumentPEFDoDokumentu(Guid dokumentGuid)
        {
            // A count above zero means at least one PEF row refers to the given document. The GUID
            // is written into the query as a quoted string literal.
            return DataGettingHelper.ToInt(ExecuteScalar(string.Format("SELECT COUNT(*) FROM [{0}] WHERE [IdDokumentu] = '{1}'", this.TableName, dokumentGuid)), 0) > 0;
        }

        /// <summary>
        /// Tworzy nowy, pusty dokument funkcyjny PEF
        /// </summary>
        public System.Data.DataRow UtworzNowyDokument()
        {
            // The GUID is generated here in code, so the row can be found again once UpdateData
            // has saved it.
            Guid guid = Guid.NewGuid();
            System.Data.DataRow dokument = this.GetNewEmptyMainTableRow();
            // Both dates get the creation time, and the document starts unlocked. All other
            // columns keep whatever defaults the empty row was given.
            dokument[BPDB.DokumentyPEF.GUID] = guid;
            dokument[BPDB.DokumentyPEF.DataWprowadzenia] = DateTime.Now;
            dokument[BPDB.DokumentyPEF.DataOstatniejModyfikacji] = DateTime.Now;
            dokument[BPDB.DokumentyPEF.Zablokowany] = false;
            // UpdateData writes the pending new row. DajDokument then returns the row as stored in
            // the database, not the in-memory row created above.
            this.UpdateData();
            return DajDokument(guid);
        }

        /// <summary>
        /// Pobiera następny numer wersji dokumentu PEF dla wskazanego kontrahenta
        /// </summary>
        /// <param name="idPodmiotu">ID podmiotu magazynującego dokumenty</param>
        /// <param name="idKontrahenta">ID kontrahenta</param>
        /// <param name="dokumentNumer">Numer dokumentu funkcyjnego PEF</param>
        public int DajNastepnyNrWersji(int idPodmiotu, int idKontrahenta, string dokumentNumer)
        {
            // Takes MAX(Wersja) over the series with this subject, contractor and number, and adds
            // one, so stored versions 1, 2 and 3 give 4. With no rows, MAX is NULL and 0 is the
            // fallback given to ToInt, so the first version comes out as 1. Apostrophes in the
            // number are doubled to keep the quoted literal whole, and a null number is searched
            // as an empty string.
            return DataGettingHelper.ToInt(ExecuteScalar(string.Format(@"SELECT MAX(DokPef.Wersja) as Wersja
                                                                         FROM [{0}] as DokPef WITH (NOLOCK)
                                                                         WHERE DokPef.IdPodmiotu = {1}
                                                                         AND DokPef.IdKontrahenta = {2}
                                                                         AND DokPef.Numer = '{3}'", this.TableName, idPodmiotu, idKontrahenta, (dokumentNumer ?? string.Empty).Replace("'", "''"))), 0) + 1;
        }

        /// <summary>
        /// Zabokowuje ostatnią wersję w danej serii . 
        /// Dzięki temu wszystkie poprzednie są za blokowane 
        /// a jedynie ostatnia posiada możliwość odblokowania
        /// </summary>
        /// <param name="dokumentGuid">Guid dokumentu, któy i jest powiązany z dokumentem PEF, dla którego chcemy zablokować wszystkie wersje</param>
        public void ZablokujOstatni(Guid dokumentGuid)
        {            
            // Three steps run in one batch. First it picks the row for this document with the
            // highest AktualnaWersja and keeps its id in @IdHistoriiPef. Next it locks every row
            // that shares subject, kind, contractor, number and version with some row of this
            // document. Last it unlocks the picked row. The pick has to come before the lock. If
            // no row matches, the variable stays NULL and the last UPDATE changes nothing.
            ExecuteQuery(String.Format(@" DECLARE @IdHistoriiPef as INT


                                          SELECT TOP 1 @IdHistoriiPef = HistoriaPef.Id
                                          FROM 	[DokumentyPEF] as HistoriaPef WITH (NOLOCK)		                                      	                                    
		                                  WHERE HistoriaPef.IdDokumentu = '{0}'
                                          ORDER BY HistoriaPef.AktualnaWersja DESC


                                           UPDATE [DokumentyPEF] 
                                           SET [DokumentyPEF].Zablokowany = 1
                                           WHERE EXISTS (SELECT 1
                                                   FROM [DokumentyPEF] AS Seria
                                                   WHERE Seria.IdPodmiotu = [DokumentyPEF].IdPodmiotu
                                                       AND Seria.IdRodzajuDokumentu = [DokumentyPEF].IdRodzajuDokumentu
                                                       AND Seria.IdKontrahenta = [DokumentyPEF].IdKontrahenta
                                                       AND Seria.Numer = [DokumentyPEF].Numer
                                                       AND Seria.Wersja = [DokumentyPEF].Wersja
                                                       AND Seria.IdDokumentu = '{0}')

                                           

                                            UPDATE DokumentyPEF 
                                                    SET Zablokowany = 0
                                                    FROM [DokumentyPEF]
                                                    WHERE DokumentyPEF.Id = @IdHistoriiPef", dokumentGuid.ToString()));
        }

        /// <summary>
        /// Zabokowuje ostatnią wersję w danej serii
        /// </summary>        
        /// <param name="idPodmiotu">ID podmiotu magazynującego dokumenty</param>
        /// <param name="idKontrahenta">ID kontrahenta</param>
        /// <param name="dokumentNumer">Numer dokumentu funkcyjnego PEF</param>
        public void ZablokujOstatni(int idPodmiotu, int idKontrahenta, string dokumentNumer)
        {
            // Same three steps as the GUID overload, but the series is chosen by subject,
            // contractor and number, with the number escaped as in DajNastepnyNrWersji. Rows are
            // locked when all five columns, version included, match a row of that series. Then
            // only the top AktualnaWersja row of the series is reopened.
            ExecuteQuery(String.Format(@" DECLARE @IdHistoriiPef as INT


                                          SELECT TOP 1 @IdHistoriiPef = HistoriaPef.Id
                                          FROM 	[DokumentyPEF] as HistoriaPef WITH (NOLOCK)		                                      	                                    
		                                  WHERE HistoriaPef.IdPodmiotu = {0}
		                                        AND HistoriaPef.IdKontrahenta = {1}
		                                        AND HistoriaPef.Numer = '{2}'
                                          ORDER BY HistoriaPef.AktualnaWersja DESC


                                           UPDATE [DokumentyPEF] 
                                           SET [DokumentyPEF].Zablokowany = 1
                                           WHERE EXISTS (SELECT 1
                                                   FROM [DokumentyPEF] AS Seria
                                                   WHERE Seria.IdPodmiotu = [DokumentyPEF].IdPodmiotu
                                                       AND Seria.IdRodzajuDokumentu = [DokumentyPEF].IdRodzajuDokumentu
                                                       AND Seria.IdKontrahenta = [DokumentyPEF].IdKontrahenta
                                                       AND Seria.Numer = [DokumentyPEF].Numer
                                                       AND Seria.Wersja = [DokumentyPEF].Wersja
                                                       AND Seria.IdPodmiotu = {0}
		                                               AND Seria.IdKontrahenta  = {1}
		                                               AND Seria.Numer = '{2}')


                                            UPDATE DokumentyPEF 
                                                    SET Zablokowany = 0
                                                    FROM [DokumentyPEF]
                                                    WHERE DokumentyPEF.Id = @IdHistoriiPef", idPodmiotu, idKontrahenta, (dokumentNumer ?? string.Empty).Replace("'", "''")));
        }
    }
}
