/*
 * Lists PW warehouse documents by id and referring number. SetFilter builds a list of conditions
 * separated by ';'. It always keeps non-cancelled documents of the given warehouse with type PW,
 * and adds optional date, subject, contractor and currency conditions whose values go in as user
 * parameters. Each ';' is then replaced with ' AND ' before the text goes to the inherited
 * SetFilter.
 */
using BaseClasses.Filters;
using System.Data;
using Status = BaseClasses.Enums.Filtr.Status;

namespace DatabaseLibraries
{
    /// <summary>
    /// Nawigacja po dokumentach PW
    /// </summary>
    public class NavBDDokumentyPWID : BaseNavigable
    {
        public NavBDDokumentyPWID()
            : base(BPDB.DokumentyPWID.TableName, BPDB.DokumentyPWID.IdColumn, string.Empty)
        {
            this.AddColumn(BPDB.DokumentyPWID.IdColumn, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyPWID.NumerOdwolujacy, SqlDbType.Int, false, null, null);            
        }

        public void SetFilter(CFiltrMagazynu filtr)
        {
            string filterString = string.Empty;
            filterString += "MagzSysDataAnulowania IS NULL";
            filterString += ";MagzSysMagazyn_IdCentrumUzytkownika = @IdMagazynu";
            this.SetUserParameter("@IdMagazynu", filtr.IdMagazynu);
            
            // The range runs from the start of DataOd's day up to, but not including, the start of
            // the day after DataDo. DataOd on the 5th and DataDo on the 10th at 15:00 give >= 5th
            // 00:00 and < 11th 00:00, so the whole of the 10th is kept.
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
                // An active currency filter here matches the given currency.
                filterString += ";MagzSysWaluta_Symbol = @Waluta";
                this.SetUserParameter("@Waluta", filtr.SymbolWaluty);
            }
            filterString += ";MagzSysDokumentRodzaj_Typ = 'PW'";          
            filterString = filterString.Trim().Replace(";", " AND ");
            if (filterString.StartsWith(";"))
                filterString = filterString.Substring(4);
            this.SetFilter(filterString);
        }
    }
}
