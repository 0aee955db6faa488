/*
 * Lists RW warehouse documents by id and referring number. SetFilter always keeps non-cancelled
 * documents of the given warehouse with type RW, and adds optional date, subject, contractor and
 * currency conditions with their values as user parameters. The ';'-separated list then has each
 * ';' turned into ' AND ' for the inherited SetFilter.
 */
using BaseClasses.Filters;
using System.Data;
using Status = BaseClasses.Enums.Filtr.Status;

namespace DatabaseLibraries
{
    /// <summary>
    /// Nawigacja po dokumentach RW
    /// </summary>
    public class NavBDDokumentyRWID : BaseNavigable
    {
        public NavBDDokumentyRWID()
            : base(BPDB.DokumentyRWID.TableName, BPDB.DokumentyRWID.IdColumn, string.Empty)
        {
            this.AddColumn(BPDB.DokumentyRWID.IdColumn, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyRWID.NumerOdwolujacy, SqlDbType.Int, false, null, null);            
        }

        public void SetFilter(CFiltrMagazynu filtr)
        {
            string filterString = string.Empty;
            filterString += "MagzSysDataAnulowania IS NULL";
            filterString += ";MagzSysMagazyn_IdCentrumUzytkownika = @IdMagazynu";
            this.SetUserParameter("@IdMagazynu", filtr.IdMagazynu);
            
            // DataOd is cut to midnight, and DataDo becomes midnight of the next day, which is
            // excluded. DataOd on the 3rd and DataDo on the 4th at 12:00 cover all of the 3rd and
            // the 4th.
            if (filtr.StatusDatyOdDo == Status.Aktywny)
            {
                filterString += ";MagzSysDataDokumentu >= @DataOd";
                filterString += ";MagzSysDataDokumentu < @DataDo";
                this.SetUserParameter("@DataOd", filtr.DataOd.Date);
                this.SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));
            }
            if (filtr.StatusPodmiot == Status.Aktywny)
            {
                filterString += ";MagzSysPodmiot_IdCentrumUzytkownika = @IdPodmiotu";
                this.SetUserParameter("@IdPodmiotu", filtr.IdPodmiotu);
            }
            if (filtr.StatusKontrahent == Status.Aktywny)
            {
                filterString += ";IdPodmiotuKontrahenta = @IdPodmiotuKontrahenta";
                this.SetUserParameter("@IdPodmiotuKontrahenta", filtr.IdKontrahenta);

            }
            if (filtr.StatusWaluta == Status.Aktywny)
            {
                // The currency here must match the given symbol.
                filterString += ";MagzSysWaluta_Symbol = @Waluta";
                this.SetUserParameter("@Waluta", filtr.SymbolWaluty);
            }
            // The RW type test is always appended last, and the first condition has no leading
            // ';'. The replace therefore gives a string that starts with the cancellation test and
            // ends with the type test.
            filterString += ";MagzSysDokumentRodzaj_Typ = 'RW'";          
            filterString = filterString.Trim().Replace(";", " AND ");
            if (filterString.StartsWith(";"))
                filterString = filterString.Substring(4);
            this.SetFilter(filterString);
        }
    }
}
