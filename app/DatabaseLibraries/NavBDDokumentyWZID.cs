/*
 * Turns warehouse filter objects into a SQL condition for a navigable view over Tablice.GofinWZ
 * that reads only the row key and C.IdWZ. Each SetFilter overload adds conditions one at a time
 * and joins them with AND. It binds every value the text refers to through SetUserParameter under
 * the matching @ name. Both overloads end by adding a Typ_Dokumentu=1 condition and stripping any
 * WHERE text and a leading AND. They then hand the finished string to the string overload of
 * SetFilter, so the parameters and the condition are set in the same call.
 */
namespace DatabaseLibraries
{
    using BaseClasses;
    using BaseClasses.Enums;
    using BaseClasses.Filters;
    using System.Data;

    /// <summary>
    /// Klasa do pobierania ausiegu ID dokumentu wz.
    /// </summary>
    public class NavBDDokumentyWZID : BaseNavigable
    {
        /// <summary>
        /// The row key is passed to the base as its key and is also the first of the only two
        /// columns read, so results carry identifiers rather than whole document rows.
        /// </summary>
        public NavBDDokumentyWZID() : base(Tablice.GofinWZ, Columns.Identifier, string.Empty)
        {
            this.AddColumn(Columns.Identifier, SqlDbType.Int, false, null);
            this.AddColumn(C.IdWZ, SqlDbType.Int, false, null);
        }

        /// <summary>
        /// The column names in this condition use the Pr and Doc1 aliases, so the fragment only
        /// works in a query that defines those aliases. The warehouse condition is always added and
        /// comes first, so every later condition starts with AND.
        /// </summary>
        public void SetFilter(CFiltrMagazynu filtr)
        {
            string sWarunki = string.Empty;

            //Filtr po magazynie
            sWarunki += " Pr.Id_Podmiotu=@Magazyn ";
            this.SetUserParameter("Magazyn", filtr.IdMagazynu);

            //Daty
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                sWarunki += " AND ";
                sWarunki += " ([Doc1].Data>=@DataOd AND [Doc1].Data<@DataDo) ";
                // Both bounds are cut to midnight and the upper one is moved a day later, and rows
                // are compared against it with <, so the whole last day counts. For example, a
                // range from one day at 15:30 to a later day at 09:00 becomes 00:00 of the first
                // day (inclusive) up to midnight after the last day (exclusive).
                this.SetUserParameter("DataOd", filtr.DataOd.Date);
                this.SetUserParameter("DataDo", filtr.DataDo.Date.AddDays(1));
            }

            //Podmiot
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                sWarunki += " AND ";
                sWarunki += " Doc1.Id_Podmiot=@Podmiot ";
                this.SetUserParameter("Podmiot", filtr.IdPodmiotu);
            }

            //Kontrahent
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                sWarunki += " AND ";
                sWarunki += " Doc1.Id_Kontrahenta=@Kontrahent ";
                this.SetUserParameter("Kontrahent", filtr.IdKontrahenta);
            }

            //Waluta
            if (filtr.StatusWaluta == Filtr.Status.Aktywny)
            {
                sWarunki += " AND ";
                sWarunki += " Doc1.Skrot_Waluty=@Waluta ";
                this.SetUserParameter("Waluta", filtr.SymbolWaluty);
            }

            //Ogólne
            sWarunki += " AND ";
            // This is added whatever the filter holds, so the condition is never empty; the column
            // is written without an alias.
            sWarunki += " Typ_Dokumentu=1 ";

            // Removes every occurrence of the literal text WHERE from the assembled condition.
            // Filter values never pass through this text because they travel as parameters.
            sWarunki = sWarunki.Trim().Replace("WHERE", string.Empty);
            if (sWarunki.StartsWith("AND "))
            {
                sWarunki = sWarunki.Substring(4);
            }

            // The argument is a string, so this resolves to the string overload of SetFilter
            // rather than calling either filter-object overload again.
            this.SetFilter(sWarunki);
        }

        /// <summary>
        /// Unlike the other overload, every column here is qualified with TableName and the
        /// warehouse condition is optional, so the text may begin with AND. Besides the usual
        /// fields, this overload can also narrow rows to those linked to one given related document
        /// through its Id_ column.
        /// </summary>
        public void SetFilter(CFiltrDokumentowMagazynowych filtr)
        {
            string sWarunki = string.Empty;

            //Filtr po magazynie
            if (filtr.StatusMagazyn == Filtr.Status.Aktywny)
            {
                sWarunki += this.TableName + ".Id_Magazynu=@Magazyn ";
                this.SetUserParameter("Magazyn", filtr.IdMagazynu);
            }

            //Daty
            if (filtr.StatusDatyOdDo == Filtr.Status.Aktywny)
            {
                sWarunki += " AND ";
                // When the date filter is on, a row must fall in the range by both DataGodzina and
                // UtworzonyDataGodzina. The second column in each pair is written without the
                // TableName prefix.
                sWarunki += "" + this.TableName + ".DataGodzina>=@DataOd AND DataGodzina<@DataDo";
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".UtworzonyDataGodzina>=@DataOd AND UtworzonyDataGodzina<@DataDo";
                this.SetUserParameter("DataOd", filtr.DataOd.Date);
                this.SetUserParameter("DataDo", filtr.DataDo.Date.AddDays(1));
            }

            //Podmiot
            if (filtr.StatusPodmiot == Filtr.Status.Aktywny)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_Podmiot=@Podmiot ";
                this.SetUserParameter("Podmiot", filtr.IdPodmiotu);
            }

            //Kontrahent
            if (filtr.StatusKontrahent == Filtr.Status.Aktywny)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_Kontrahenta=@Kontrahent ";
                this.SetUserParameter("Kontrahent", filtr.IdKontrahenta);
            }

            //Waluta
            if (filtr.StatusWaluta == Filtr.Status.Aktywny)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Skrot_Waluty=@Waluta ";
                this.SetUserParameter("Waluta", filtr.SymbolWaluty);
            }

            //Do paragonu
            if (filtr.DoParagonu > 0)
            {
                // Each linked-document filter applies only for an id above zero, so 0 or a
                // negative value leaves that link unrestricted. The same test repeats for every
                // linked document kind below.
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_Paragonu=@DoParagonu";
                this.SetUserParameter("DoParagonu", filtr.DoParagonu);
            }

            //Do Rachunku
            if (filtr.DoRachunku > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_Rachunku=@DoRachunku";
                this.SetUserParameter("DoRachunku", filtr.DoRachunku);
            }

            //Do Zlecenia
            if (filtr.DoZlecenia > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_Zlecenia=@DoZlecenia";
                this.SetUserParameter("DoZlecenia", filtr.DoZlecenia);
            }

            //Do faktury
            if (filtr.DoFaktury > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_Faktury=@DoFaktury";
                this.SetUserParameter("DoFaktury", filtr.DoFaktury);
            }

            //Do faktury marży
            if (filtr.DoFakturyMarza > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_FakturyMarza=@DoFakturyMarza";
                this.SetUserParameter("DoFakturyMarza", filtr.DoFakturyMarza);
            }

            //Do faktury zakupu
            if (filtr.DoFakturyZakupu > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_FakturyZakupu=@DoFakturyZakupu";
                this.SetUserParameter("DoFakturyZakupu", filtr.DoFakturyZakupu);
            }

            //Do faktury zaliczkowej
            if (filtr.DoFakturyZaliczkowej > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_FakturyZaliczkowej=@DoFakturyZaliczkowej";
                this.SetUserParameter("DoFakturyZaliczkowej", filtr.DoFakturyZaliczkowej);
            }

            //Do faktury końcowej
            if (filtr.DoFakturyKoncowej > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_FakturyKoncowej=@DoFakturyKoncowej";
                this.SetUserParameter("DoFakturyKoncowej", filtr.DoFakturyKoncowej);
            }

            //Do korekty zakupu
            if (filtr.DoKorektyZakupu > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_KorektyZakupu=@DoKorektyZakupu";
                this.SetUserParameter("DoKorektyZakupu", filtr.DoKorektyZakupu);
            }

            //Do korekty sprzedaży
            if (filtr.DoKorektySprzedazy > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_KorektySprzedazy=@DoKorektySprzedazy";
                this.SetUserParameter("DoKorektySprzedazy", filtr.DoKorektySprzedazy);
            }

            //Do zamowienia
            if (filtr.DoZamowienia > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_Zamowienia=@DoZamowienia";
                this.SetUserParameter("DoZamowienia", filtr.DoZamowienia);
            }

            //Do zamowienia PS
            if (filtr.DoZamowieniaPS > 0)
            {
                sWarunki += " AND ";
                sWarunki += "" + this.TableName + ".Id_ZamowieniaPS=@DoZamowieniaPS";
                this.SetUserParameter("DoZamowieniaPS", filtr.DoZamowieniaPS);
            }

            //Ogólne
            sWarunki += " AND ";
            // Always added, so the condition is never empty even when no other filter is active.
            sWarunki += "" + this.TableName + ".Typ_Dokumentu=1 ";

            sWarunki = sWarunki.Trim().Replace("WHERE", string.Empty);
            if (sWarunki.StartsWith("AND "))
            {
                // This removes the leading AND left behind when the warehouse filter is off. For
                // example, with only Podmiot active, the trimmed text starts with AND and then the
                // Podmiot condition, and Substring(4) drops those four characters.
                sWarunki = sWarunki.Substring(4);
            }

            this.SetFilter(sWarunki);
        }
    }
}
