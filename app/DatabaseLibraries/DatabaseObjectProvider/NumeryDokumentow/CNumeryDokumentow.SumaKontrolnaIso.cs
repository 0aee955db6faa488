/*
 * Keeps document-numbering definitions read through CBDNumeryDokumentow as a DataTable, and
 * indexes them in memory by KluczNumeracji and then by document name, ignoring case. WczytajZBazy
 * rebuilds the dictionary from the table. The indexer and DajLubUtworz return an entry and add a
 * table row when none matches. ZapiszDoBazy copies object values back into the rows and saves them
 * once. NumeryDokumentow stays null until WczytajZBazy runs, so that call must come before the
 * other instance members. Static helpers expand a format pattern into a number string and append a
 * two-character check sum over its digits.
 */
using BaseClasses.Helpers;
using BaseClasses.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow
{
    public class CNumeryDokumentow
    {
        #region Fields

        /// <summary>
        /// Source of the table through DajNumeryDokumentow; its ZapiszZmiany is called after rows
        /// are added or edited.
        /// </summary>
        private readonly CBDNumeryDokumentow BD;
        /// <summary>
        /// Rows here and objects in objekty are linked only by name, owner id and line GUID, never
        /// by reference.
        /// </summary>
        private DataTable NumeryDokumentow;
        private readonly Dictionary<KluczNumeracji, List<CNumerDokumentu>> objekty;

        #endregion

        #region Constructor

        public CNumeryDokumentow()
        {
            objekty = new Dictionary<KluczNumeracji, List<CNumerDokumentu>>();
            BD = new CBDNumeryDokumentow();
        }

        #endregion

        #region Indexers

        /// <summary>
        /// On a miss it inserts a row with defaults: format "0%", main counter 0, today's month,
        /// year and day of year, yearly reset on, start at 1. It then saves and reloads everything,
        /// and returns the match found after the reload, or null if there is none.
        /// </summary>
        public CNumerDokumentu this[string nazwa, KluczNumeracji kluczNumeracji]
        {
            get
            {
                // A missing key gets an empty list, so the loop below finds nothing instead of
                // throwing.
                if (!objekty.ContainsKey(kluczNumeracji))
                {
                    objekty.Add(kluczNumeracji, new List<CNumerDokumentu>());
                }
                foreach (var iFormatNumeraDokumentu in objekty[kluczNumeracji])
                {
                    if (iFormatNumeraDokumentu.Dokument.ToUpper() == nazwa.ToUpper())
                    {
                        return iFormatNumeraDokumentu;
                    }
                }
                var row = NumeryDokumentow.NewRow();
                row["IDPodmiotu"] = kluczNumeracji.IDPodmiotu;
                row["GUIDLiniiNumeracji"] = kluczNumeracji.GuidLiniiNumeracji;
                row["NRDOKUMENTU"] = nazwa;
                row["FORMATDOKUMENTU"] = "0%";
                row["NR_1"] = 0;
                row["NR_2"] = DateTime.Today.Month;
                row["NR_3"] = DateTime.Today.Year;
                row["NR_4"] = DateTime.Today.DayOfYear;
                row["OD_POCZATKU_2"] = 0;
                row["OD_POCZATKU_3"] = 1;
                row["OD_POCZATKU_4"] = 0;
                row["NR_5"] = 1;
                NumeryDokumentow.Rows.Add(row);
                BD.ZapiszZmiany();
                // The reload rebuilds objekty from the database, so any unsaved edits to earlier
                // returned objects are replaced, and those objects leave the dictionary.
                WczytajZBazy();

                return objekty[kluczNumeracji].FirstOrDefault(x => x.Dokument.ToUpper() == nazwa.ToUpper());
            }
        }
        #endregion

        #region Public

        /// <summary>
        /// Tokens are replaced in this fixed order, so a shorter token listed earlier consumes text
        /// a longer one would match. Example: format "FV/%/!M" with mainNumber 7 in March gives
        /// "FV/7/03".
        /// </summary>
        public static string CreateFormattedNumber(string formatNumeru, int mainNumber, OpcjeNumeracji opcje)
        {
            // "$" and "@" pad the main number to two digits: 7 becomes "07".
            formatNumeru = formatNumeru.Replace("$", mainNumber.ToString("00"));
            formatNumeru = formatNumeru.Replace("@", mainNumber.ToString("00"));
            formatNumeru = formatNumeru.Replace("DDDD.", mainNumber.ToString());
            formatNumeru = formatNumeru.Replace("DDDD", mainNumber.ToString());
            formatNumeru = formatNumeru.Replace("!M", DateTime.Today.Month.ToString("00"));
            formatNumeru = formatNumeru.Replace("!RR", DateTime.Today.Year.ToString());
            formatNumeru = formatNumeru.Replace("!D", DateTime.Today.Day.ToString("00"));
            formatNumeru = formatNumeru.Replace("!MM", DateTime.Today.Day.ToString());
            formatNumeru = formatNumeru.Replace("!DD", DateTime.Today.Day.ToString());
            formatNumeru = formatNumeru.Replace("!#D", DateTime.Today.DayOfYear.ToString("d0"));
            formatNumeru = formatNumeru.Replace("!##D", DateTime.Today.DayOfYear.ToString("00"));
            formatNumeru = formatNumeru.Replace("!###D", DateTime.Today.DayOfYear.ToString());
            formatNumeru = formatNumeru.Replace("!%D", DateTime.Today.DayOfYear.ToString("d0"));
            formatNumeru = formatNumeru.Replace("%", mainNumber.ToString("d0"));
            // Splitting on the marker keeps the "#" characters inside "###SUM###" from being
            // replaced; only "#" outside it becomes the main number.
            formatNumeru = string.Join("###SUM###", formatNumeru.Split(new[] { "###SUM###" }, StringSplitOptions.None)
                .Select(x => x.Replace("#", mainNumber.ToString("d0"))));
            formatNumeru = formatNumeru.Replace("&&", opcje.ZnacznikLiniiNumeracji);
            // "KAS&" and "M&" stay in the text as written when their id has no value.
            if (opcje.IDKasy.HasValue)
            {
                formatNumeru = formatNumeru.Replace("KAS&", opcje.IDKasy.Value.ToString());
            }
            if (opcje.IDMagazynu.HasValue)
            {
                formatNumeru = formatNumeru.Replace("M&", opcje.IDMagazynu.Value.ToString());
            }
            // The check sum is computed over the finished text with the marker removed, then its
            // two characters are put where the marker stood.
            if (formatNumeru.Contains("###SUM###"))
            {
                var suma = WyznaczSumeKontrolna(formatNumeru.Replace("###SUM###", string.Empty));
                formatNumeru = formatNumeru.Replace("###SUM###", suma);
            }
            return formatNumeru;
        }


        /// <summary>
        /// Packs three counters into one long: main times 1,000,000 plus month times 10,000 plus
        /// year. For example, 5, 11 and 7 give 5,110,007. The parts don't overlap only while the
        /// year is below 10,000 and the month below 100.
        /// </summary>
        public static long CreateGMR(CNumerDokumentu documentDescription)
        {
            long day = documentDescription.NrGlowny;
            long month = documentDescription.NrMiesiac;  
            long year = documentDescription.NrRok;    
            return day * 1000000L + month * 10000L + year;
        }

        /// <summary>
        /// Drops every non-digit character and turns each digit character into its value by
        /// subtracting 48, the code of '0'.
        /// </summary>
        private static readonly Func<string, int[]> WyczyscDane = numer => numer
            .Where(char.IsDigit)
            .Select(x=> (int)x-48)
            .ToArray();

        /// <summary>
        /// The first check character comes from the digits of numer. Subtracting 65 from that char
        /// yields an int, and its text is appended. For 'A' (65) that is "0"; for '7' (55) it is
        /// "-10", whose minus sign is dropped when the digits are read again. The second character
        /// is computed over the extended digits, and the two are returned side by side.
        /// </summary>
        public static string WyznaczSumeKontrolna(string numer)
        {
            var sum1 = WyliczSumeKontrolnaIso(WyczyscDane(numer));
            var partialResult = numer + (sum1 - 65).ToString();
            var sum2 = WyliczSumeKontrolnaIso(WyczyscDane(partialResult));
            return string.Concat(sum1.ToString(), sum2.ToString());
        }

        /// <summary>
        /// Starting from the last digit, every other digit is doubled and reduced by 9 when above
        /// 9. All digits are summed and the result is taken modulo 36 into "0-9A-Z". Example:
        /// [1,2,3] gives 6+2+2=10, which maps to 'A'. An empty array gives '0'.
        /// </summary>
        private static char WyliczSumeKontrolnaIso(int[] kod)
        {
            string alfabet = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            int sum = 0;
            bool multip = true;

            for (int i = kod.Length - 1; i >= 0; i--)
            {
                int actVal = kod[i];

                if (multip)
                {
                    // mnożenie kolejnych cyfr przez 2, zaczynając od ostatniej cyfry
                    actVal *= 2;
                    // suma składników powstałych iloczynów cyfr wyrażonych dwiema
                    // cyframi pomniejszona o 9
                    if (actVal > 9)
                    {
                        actVal = actVal - 9;
                    }

                }

                sum = sum + actVal; // sumowanie otrzymanych w punkcie 2 wyników

                multip = !multip;  // mnożenie cyfra po cyfrze
            }

            //reszta z dzielenia przez 36
            int reszta = sum % alfabet.Length;

            // obliczenie wartości z alfabetu
            return alfabet[reszta];

        }


        /// <summary>
        /// Same lookup as the indexer, but a miss adds a row holding only the key columns and name,
        /// plus a matching object with default property values. Nothing is saved or reloaded here.
        /// The new object sits in objekty, so later edits to it reach the row in ZapiszDoBazy.
        /// </summary>
        public CNumerDokumentu DajLubUtworz(string nazwa, KluczNumeracji kluczNumeracji)
        {
            if (objekty.TryGetValue(kluczNumeracji, out var lista))
            {
                var first = lista?.FirstOrDefault(x => x.Dokument.ToUpper() == nazwa.ToUpper());
                if (first != null)
                {
                    return first;
                }
            }

            // TryGetValue leaves lista null when the key is absent, so a new list is registered
            // for that key.
            if (lista == null)
            {
                lista = new List<CNumerDokumentu>();
                objekty.Add(kluczNumeracji, lista);
            }
            
            var row = NumeryDokumentow.NewRow();
            row["IDPodmiotu"] = kluczNumeracji.IDPodmiotu;
            row["GUIDLiniiNumeracji"] = kluczNumeracji.GuidLiniiNumeracji;
            row["NRDOKUMENTU"] = nazwa;
            NumeryDokumentow.Rows.Add(row);

            var numer = new CNumerDokumentu()
            {
                IdPodmiotu = kluczNumeracji.IDPodmiotu,
                GuidLiniiNumeracji = kluczNumeracji.GuidLiniiNumeracji,
                Dokument = nazwa
            };
            lista.Add(numer);
            return numer;
        }

        /// <summary>
        /// Groups by a key built from the object's own owner id and line GUID; an entry with the
        /// same name can be added twice.
        /// </summary>
        public void DodajDokument(CNumerDokumentu dokument)
        {
            var kluczNumeracji = new KluczNumeracji(dokument.IdPodmiotu,dokument.GuidLiniiNumeracji);
            if (!objekty.ContainsKey(kluczNumeracji))
            {
                objekty.Add(kluczNumeracji, new List<CNumerDokumentu>());
            }
            objekty[kluczNumeracji].Add(dokument);
        }

        /// <summary>
        /// Clears the cache before reading, so objekty reflects only the freshly read table. Each
        /// flag is true only when its column converts to 1, with 1 passed as the fallback to ToInt.
        /// The counters fall back to 0 and the start value to 1.
        /// </summary>
        public void WczytajZBazy()
        {
            objekty.Clear();
            NumeryDokumentow = BD.DajNumeryDokumentow();
            foreach (DataRow iNumerDokumentu in NumeryDokumentow.Rows)
            {
                var obiekt = new CNumerDokumentu();
                obiekt.IdPodmiotu = iNumerDokumentu["IDPodmiotu"].ToInt();
                obiekt.GuidLiniiNumeracji = iNumerDokumentu["GUIDLiniiNumeracji"].ToGuid(null);
                obiekt.Dokument = (string)iNumerDokumentu["NRDOKUMENTU"];
                obiekt.Format = DataGettingHelper.ToString(iNumerDokumentu["FORMATDOKUMENTU"]);
                obiekt.NrGlowny = iNumerDokumentu["NR_1"].ToInt(0);
                obiekt.NrMiesiac = iNumerDokumentu["NR_2"].ToInt(0);
                obiekt.NrRok = iNumerDokumentu["NR_3"].ToInt(0);
                obiekt.NrDzien = iNumerDokumentu["NR_4"].ToInt(0);
                obiekt.OdPoczatkuMiesiac = iNumerDokumentu["OD_POCZATKU_2"].ToInt(1) == 1;
                obiekt.OdPoczatkuRok = iNumerDokumentu["OD_POCZATKU_3"].ToInt(1) == 1;
                obiekt.OdPoczatkuDzien = iNumerDokumentu["OD_POCZATKU_4"].ToInt(1) == 1;
                obiekt.RozpocznijOd = iNumerDokumentu["NR_5"].ToInt(1);
                DodajDokument(obiekt);
            }
        }

        public void ZapiszDoBazy()
        {
            foreach (DataRow row in NumeryDokumentow.Rows)
            {
                var nazwa = DataGettingHelper.ToString(row["NRDOKUMENTU"]);
                var idPodmiotu = row["IDPodmiotu"].ToInt();
                var linia = row["GUIDLiniiNumeracji"].ToGuid(null);
                // The indexer finds each row's object by name, owner id and line GUID.
                var obiekt = this[nazwa, new KluczNumeracji(idPodmiotu, linia)];
                SetValue(row, "FORMATDOKUMENTU", obiekt.Format);
                SetValue(row, "NR_1", obiekt.NrGlowny);
                SetValue(row, "NR_2", obiekt.NrMiesiac);
                SetValue(row, "NR_3", obiekt.NrRok);
                SetValue(row, "NR_4", obiekt.NrDzien);
                SetValue(row, "OD_POCZATKU_2", obiekt.OdPoczatkuMiesiac ? 1 : 0);
                SetValue(row, "OD_POCZATKU_3", obiekt.OdPoczatkuRok ? 1 : 0);
                SetValue(row, "OD_POCZATKU_4", obiekt.OdPoczatkuDzien ? 1 : 0);
                SetValue(row, "NR_5", obiekt.RozpocznijOd);

            }
            // One save after every row has been updated.
            BD.ZapiszZmiany();
        }

        /// <summary>
        /// Assigns only when the string forms differ, so unchanged rows keep their row state and
        /// aren't written as modifications; booleans arrive as 1 or 0 for the same reason.
        /// </summary>
        private static void SetValue(DataRow row, string key, object value)
        {
            if (row[key].ToString() != Convert.ToString(value))
            {
                row[key] = value;
            }
        }

        #endregion
    }
}
