/*
 * Lists PZ warehouse documents by id and referring number, with two filter builders for different
 * filter objects. The CFiltrMagazynu overload always limits the list to non-cancelled documents of
 * one warehouse with type PZ. The CFiltrDokumentowMagazynowych overload prefixes each column with
 * the table name, adds the warehouse only when its status is active, and always adds
 * MagzSysDokumentRozchodowy = 0. Both overloads gather conditions separated by ';', pass values as
 * user parameters, and replace ';' with ' AND ' for the inherited SetFilter.
 */
using BaseClasses.Filters;
using System.Data;
using Status = BaseClasses.Enums.Filtr.Status;

namespace DatabaseLibraries
{
    /// <summary>
    /// Nawigacja po dokumentach PZ
    /// </summary>
    public class NavBDDokumentyPZID : BaseNavigable
    {
        public NavBDDokumentyPZID()
            : base(BPDB.DokumentyPZID.TableName, BPDB.DokumentyPZID.IdColumn, string.Empty)
        {
            this.AddColumn(BPDB.DokumentyPZID.IdColumn, SqlDbType.Int, false, null, null);
            this.AddColumn(BPDB.DokumentyPZID.NumerOdwolujacy, SqlDbType.Int, false, null, null);            
        }

        public void SetFilter(CFiltrMagazynu filtr)
        {
            string filterString = string.Empty;
            filterString += "MagzSysDataAnulowania IS NULL";
            filterString += ";MagzSysMagazyn_IdCentrumUzytkownika = @IdMagazynu";
            this.SetUserParameter("@IdMagazynu", filtr.IdMagazynu);
            
            // DataOd is cut to midnight, and the bound after DataDo is midnight of the following
            // day, which is excluded. DataDo on the 10th at 18:00 therefore becomes < 11th 00:00.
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
            filterString += ";MagzSysDokumentRodzaj_Typ = 'PZ'";          
            // The first condition has no leading ';', so after the replace the text reads like
            // "MagzSysDataAnulowania IS NULL AND ... AND MagzSysDokumentRodzaj_Typ = 'PZ'".
            filterString = filterString.Trim().Replace(";", " AND ");
            if (filterString.StartsWith(";"))
                filterString = filterString.Substring(4);
            this.SetFilter(filterString);
        }

        public void SetFilter(CFiltrDokumentowMagazynowych filtr)
        {
            string filterString = string.Empty;
            // Nothing is added unconditionally first here, so the string starts with ';' whenever
            // the warehouse filter is inactive. That leading ';' is trimmed at the end.
            if (filtr.StatusMagazyn == Status.Aktywny)
            {
                filterString = filterString + this.TableName + ".MagzSysMagazyn_IdCentrumUzytkownika = @IdMagazynu";
                this.SetUserParameter("@IdMagazynu", filtr.IdMagazynu);
            }
            // The date bounds are built as in the other overload: DataOd at midnight, and DataDo
            // moved to midnight of the next day and excluded.
            if (filtr.StatusDatyOdDo == Status.Aktywny)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDataDokumentu >= @DataOd";
                filterString = filterString + ";" + this.TableName + ".MagzSysDataDokumentu < @DataDo";
                this.SetUserParameter("@DataOd", filtr.DataOd.Date);
                this.SetUserParameter("@DataDo", filtr.DataDo.Date.AddDays(1));

            }
            if (filtr.StatusPodmiot == Status.Aktywny)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysPodmiot_IdCentrumUzytkownika = @IdPodmiotu";
                this.SetUserParameter("@IdPodmiotu", filtr.IdPodmiotu);

            }
            if (filtr.StatusKontrahent == Status.Aktywny)
            {
                filterString = filterString + ";" + this.TableName + ".IdPodmiotuKontrahenta = @IdPodmiotuKontrahenta";
                this.SetUserParameter("@IdPodmiotuKontrahenta", filtr.IdKontrahenta);
            }
            if (filtr.StatusWaluta == Status.Aktywny)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysWaluta_Symbol = @Waluta";
                this.SetUserParameter("@Waluta", filtr.SymbolWaluty);
            }
            // Each Do... value above zero adds a type test with the type in double quotes and
            // stores the value as a user parameter. When several are set, their type tests are all
            // joined with AND.
            if (filtr.DoParagonu > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"PZ\"";
                this.SetUserParameter("@DoParagonu", filtr.DoParagonu);
            }
            if (filtr.DoRachunku > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"PZ\"";
                this.SetUserParameter("@DoRachunku", filtr.DoRachunku);
            }
            if (filtr.DoZlecenia > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"ZS\"";
                this.SetUserParameter("@DoZlecenia", filtr.DoZlecenia);
            }
            if (filtr.DoFaktury > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"FAKS\"";
                this.SetUserParameter("@DoFaktury", filtr.DoFaktury);
            }
            if (filtr.DoFakturyMarza > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"FAKM\"";
                this.SetUserParameter("@DoFakturyMarza", filtr.DoFakturyMarza);
            }
            if (filtr.DoFakturyZakupu > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"FAKZ\"";
                this.SetUserParameter("@DoFakturyZakupu", filtr.DoFakturyZakupu);
            }
            if (filtr.DoFakturyZaliczkowej > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"FAZS\"";
                this.SetUserParameter("@DoFakturyZaliczkowej", filtr.DoFakturyZaliczkowej);
            }
            if (filtr.DoFakturyKoncowej > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"FAZS\"";
                this.SetUserParameter("@DoFakturyKoncowej", filtr.DoFakturyKoncowej);
            }
            if (filtr.DoKorektyZakupu > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"KORZ\"";
                this.SetUserParameter("@DoKorektyZakupu", filtr.DoKorektyZakupu);
            }
            if (filtr.DoKorektySprzedazy > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"KORS\"";
                this.SetUserParameter("@DoKorektySprzedazy", filtr.DoKorektySprzedazy);
            }
            if (filtr.DoZamowienia > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"ZKZ\"";
                this.SetUserParameter("@DoZamowienia", filtr.DoZamowienia);
            }
            if (filtr.DoZamowieniaPS > 0)
            {
                filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRodzaj_Typ = \"ZZspit\"";
                this.SetUserParameter("@DoZamowieniaPS", filtr.DoZamowieniaPS);
            }
            // This condition is appended in every case, so the filter is never empty.
            filterString = filterString + ";" + this.TableName + ".MagzSysDokumentRozchodowy = 0";
            // Collapsing ';;' and removing a leading ';' before the final replace stops an
            // inactive warehouse filter from producing a leading ' AND '. With only dates active,
            // ";T.MagzSysDataDokumentu >= @DataOd;..." becomes "T.MagzSysDataDokumentu >= @DataOd
            // AND ...".
            filterString = filterString.Trim().Replace(";;", ";");
            if (filterString.StartsWith(";"))
                filterString = filterString.Substring(1);
            this.SetFilter(filterString.Replace(";", " AND "));
        }

    }
}
