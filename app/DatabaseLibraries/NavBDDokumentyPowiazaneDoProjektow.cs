/*
 * Lists documents linked to projects. The constructor registers warehouse-document, contractor and
 * warehouse-definition columns and four joins, all reached from the link table through Magazyny.
 * SetFilter clears earlier user parameters, then gathers ';'-separated conditions on subject, date
 * range and contractor and always adds MagSkt = "PROJEKT". The subject and contractor ids are
 * written into the text, while the dates go in as parameters.
 */
using System.Data;
using BaseClasses.Filters;
using Status = BaseClasses.Enums.Filtr.Status;

namespace DatabaseLibraries
{

    /// <summary>
    /// Newigacja po dokumetach powiązanych z projektami
    /// </summary>
    public class NavBDDokumentyPowiazaneDoProjektow : BaseNavigable
    {

        public NavBDDokumentyPowiazaneDoProjektow()
            : base(BPDB.DokumentyPowiazanieSProjektami.TableName, BPDB.DokumentyPowiazanieSProjektami.IdProjektu, string.Empty)
        {

            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.IdProjektu, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.GUIDDokumentu, SqlDbType.UniqueIdentifier, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.IdRodzaju, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.IdDokumentu, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagId, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.GUIDPozycji, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysDataDokumentu, SqlDbType.DateTime, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysDataWprowadzenia, SqlDbType.DateTime, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysKodKreskowy, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysKodUkladu, SqlDbType.BigInt, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysNazwaPelnaWydruku, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysNumerPelnyOryginalny, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysNumerPseudonimu, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysPojazd, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysTytulOryginalny, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysZlecenieNaglowek_MagId, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysZlecenieNaglowek_MagSysNumerPelnyOryginalny, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysZlecenieNaglowek_MagSysNumerPelny, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagSysFormatKursu, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagzSysPodmiot_NIP, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagzSysPodmiot_REGON, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagzSysWaluta_Symbol, SqlDbType.NVarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_KursDlaWartosciNettoWWalucie, SqlDbType.Decimal, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_KursDlaWartosciPodatkuWWalucie, SqlDbType.Decimal, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_KursDlaRozrachunkowNettoWWalucie, SqlDbType.Decimal, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_KursDlaRozrachunkowPodatkuWWalucie, SqlDbType.Decimal, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_KursDlaWartosciNettoWWalucieKontrahenta, SqlDbType.Decimal, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_KursDlaWartosciPodatkuWWalucieKontrahenta, SqlDbType.Decimal, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagzSysIdKreatorDokumentu, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagzSysZablokowany, SqlDbType.Bit, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagzSysPodmiot_IdCentrumUzytkownika, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagzSysPodmiot_Symbol, SqlDbType.VarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.MagazynyCzesciDokumentu_MagzSysPodmiot_DataZalozenia, SqlDbType.DateTime, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.IdUzytkownikaModyfikacji, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.UzytkownikModyfikacji, SqlDbType.VarChar, false, null, null);
            this.AddColumn(BPDB.DokumentyPowiazanieSProjektami.DataOstatniejModyfikacji, SqlDbType.DateTime, false, null, null);
            this.AddColumn("MagSysMagazynDefinicja_Symbol", SqlDbType.NVarChar, false, null, null);
            // Overloads that take a table name read the column from that joined table or alias.
            // The three MagzSysPodmiot_Kontrahent columns below refer to the alias set up in the
            // third join.
            this.AddColumn(BPDBsys.Kontrahenci.TableName, BPDBsys.Kontrahenci.NazwaPelna, SqlDbType.VarChar, false, null, null, false);
            this.AddColumn(BPDBsys.Kontrahenci.TableName, BPDBsys.Kontrahenci.NIP, SqlDbType.VarChar, false, null, null, false);
            this.AddColumn(BPDB.DokKorygowanyDokMagazynowyTyp.GUID, SqlDbType.NVarChar, true, null, BPDB.Waluty.TabelaWalut);
            this.AddColumn("MagzSysPodmiot_Kontrahent", BPDB.Kontrahenci.Symbol, SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn("MagzSysPodmiot_Kontrahent", BPDB.Kontrahenci.NazwaSkrocona, SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn("MagzSysPodmiot_Kontrahent", BPDB.Kontrahenci.Id, SqlDbType.Int, false, null, null, false);
            // These five columns come from DefinicjeMagazynow, which is reached through Magazyny
            // in the last join.
            this.AddColumn(BPDBsys.DefinicjaMagazynu.TableName, BPDBsys.DefinicjaMagazynu.Symbol, SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn(BPDBsys.DefinicjaMagazynu.TableName, BPDBsys.DefinicjaMagazynu.Id, SqlDbType.Int, false, null, null, false);
            this.AddColumn(BPDBsys.DefinicjaMagazynu.TableName, BPDBsys.DefinicjaMagazynu.Nazwa, SqlDbType.NVarChar, false, null, null, false);
            this.AddColumn(BPDBsys.DefinicjaMagazynu.TableName, BPDBsys.DefinicjaMagazynu.DataWprowadzenia, SqlDbType.DateTime, false, null, null, false);
            this.AddColumn(BPDBsys.DefinicjaMagazynu.TableName, BPDBsys.DefinicjaMagazynu.Opis, SqlDbType.NVarChar, false, null, null, false);
            
            // Magazyny is joined on the link row's IdPodmiotu. The contractor and
            // warehouse-definition joins below refer to [Magazyny], so this join has to be added
            // before them.
            this.AddJoinCondition(@" JOIN [Magazyny] WITH (NOLOCK) ON [Magazyny].[MagSysPodmiot_IdCentrumUzytkownika] = [DokumentyPowiazanieSProjektami].[IdPodmiotu]", false);
            // The currency is matched on the currency GUID stored in the link row.
            this.AddJoinCondition(@"JOIN [Waluty] WITH (NOLOCK) ON [Waluty].[GUID] = [DokumentyPowiazanieSProjektami].[MagazynyCzesciDokumentu_MagzSysWaluta_GUID]", false);


            // Kontrahenci is aliased so its columns can be addressed as MagzSysPodmiot_Kontrahent.
            // The contractor joined is the one recorded on the Magazyny row.
            this.AddJoinCondition(@"JOIN [Kontrahenci] AS [MagzSysPodmiot_Kontrahent] WITH (NOLOCK) ON [MagzSysPodmiot_Kontrahent].[Id] = [Magazyny].[MagzSysPodmiot_Kontrahent_Id]", false);
            this.AddJoinCondition(@"JOIN [DefinicjeMagazynow] WITH(NOLOCK) ON [DefinicjeMagazynow].[IdDefinicjiMagazynu] = [Magazyny].[IdMagazynu]", false);


        }

        /// <summary>
        /// Ustawia filtr
        /// </summary>
        /// <param name="filtr">Filtr projektowy</param>
        public void SetFilter(CFiltrProjekt filtr)
        {
            // Clearing first removes parameters left from an earlier call, so an old date range
            // does not linger when this filter has dates off.
            this.ClearUserParameters();

            string filterString = string.Empty;

            // Each condition starts with ';', and the one leading ';' is cut off once all checks
            // are done. The integer ids are concatenated straight into the text.
            if (filtr.StatusPodmiot == Status.Aktywny)
            {
                filterString += ";IdPodmiotu = " + filtr.IdPodmiotu;
            }

            if (filtr.StatusDatyOdDo == Status.Aktywny)
            {
                // Unlike the upper bound, DataOd keeps its time part, so a value of the 5th at
                // 09:00 leaves out documents from earlier that morning.
                this.SetUserParameter("@DataOd", filtr.DataOd);
                // The upper bound is moved one day on to take in documents timed later on the end
                // day. A DataDo at midnight on the 10th gives a bound of midnight on the 11th.
                // DataDo is truncated to its date first, and the bound itself is excluded.
                this.SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
                filterString += ";MagzSysDataDokumentu >= @DataOd";
                filterString += ";MagzSysDataDokumentu < @DataDo";

            }

            if (filtr.StatusKontrahent == Status.Aktywny)
            {
                filterString += ";IdPodmiotuKontrahenta = " + filtr.IdKontrahenta;

            }

            // This condition is always added, so the result is never empty. With only the
            // contractor active and id 7, the text ends up as IdPodmiotuKontrahenta = 7;MagSkt =
            // "PROJEKT" once the leading ';' is removed.
            filterString += ";MagSkt = \"PROJEKT\"";
            filterString = filterString.Trim().Replace(";;", ";");
            
            if (filterString.StartsWith(";"))
                filterString = filterString.Substring(1);
            // The text is handed over with its ';' separators just as it was built.
            this.SetFilter(filterString);

        }

    }
}
