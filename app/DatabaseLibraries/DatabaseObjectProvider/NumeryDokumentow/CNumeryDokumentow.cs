/*
 * Keeps numbering counters in memory, grouped by a key of subject id and numbering-line guid and
 * built from the DataTable that CBDNumeryDokumentow returns. WczytajZBazy must run before the
 * indexer, DajLubUtworz or ZapiszDoBazy, because they use tabelaNumeracji, which stays null until
 * then. The indexer finds a counter by case-insensitive name and, when none exists, saves a row
 * with default values and reloads everything. DajLubUtworz adds an unsaved row and object instead.
 * ZapiszDoBazy copies each cached object back into its row and saves, and static helpers build the
 * printed number and its check characters.
 */
using BaseClasses.Helpers;
using BaseClasses.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow {
    public class CNumeryDokumentow {
        private readonly CBDNumeryDokumentow numeracjaBD;
        /// <summary>
        /// Null until WczytajZBazy assigns it, and replaced on every reload.
        /// </summary>
        private DataTable tabelaNumeracji;
        /// <summary>
        /// Each key's list holds the objects made from rows, plus any added by DajLubUtworz or
        /// DodajDokument.
        /// </summary>
        readonly Dictionary<KluczNumeracji, List<CNumerDokumentu>> documents;

        public CNumeryDokumentow() {
            this.documents = new Dictionary<KluczNumeracji, List<CNumerDokumentu>>();
            numeracjaBD = new CBDNumeryDokumentow();
        }

        public CNumerDokumentu this[string nazwa, KluczNumeracji kluczNumeracji] {
            get {
                // An empty list is added first so the foreach below does not throw on an unseen
                // key.
                if (!this.documents.ContainsKey(kluczNumeracji)) {
                    this.documents.Add(kluczNumeracji, new List<CNumerDokumentu>());
                }

                foreach (CNumerDokumentu doc in this.documents[kluczNumeracji])
                    if (doc.Dokument.ToUpper() == nazwa.ToUpper())
                        return doc;

                // The new row gets defaults: format "00/0/0000", main number 0, today's month,
                // year and day of year, yearly reset only, start from 1.
                var row = tabelaNumeracji.NewRow();
                row["IdPodmiotu"] = kluczNumeracji.IDPodmiotu;
                row["GuidLiniiNumeracji"] = kluczNumeracji.GuidLiniiNumeracji;
                row["Dokument"] = nazwa;
                row["format"] = "00/0/0000";
                row["nr_glowny"] = 0;
                row["nr_miesiac"] = DateTime.Today.Month;
                row["nr_rok"] = DateTime.Today.Year;
                row["nr_dzien"] = DateTime.Today.DayOfYear;
                row["odPoczatkuMiesiac"] = 0;
                row["odPoczatkuRok"] = 1;
                row["odPoczatkuDzien"] = 0;
                row["rozpocznijOd"] = 1;

                tabelaNumeracji.Rows.Add(row);
                numeracjaBD.ZapiszZmiany();

                // The reload rebuilds every CNumerDokumentu, so objects obtained before this call
                // are no longer the ones ZapiszDoBazy reads.
                WczytajZBazy();

                return this.documents[kluczNumeracji].FirstOrDefault(doc => doc.Dokument.ToUpper() == nazwa.ToUpper());
            }
        }

        /// <summary>
        /// Replacements run longest token first, so "DDDDD" is not eaten by shorter D patterns and
        /// "MM" is consumed before the single warehouse "M". Each step rescans the whole string,
        /// including text inserted earlier. Example: "DDD/L" with number 7 and marker "A" gives
        /// "007/L", then "007/A". A single R or r gives the day of the month, not the year.
        /// </summary>
        public static string CreateFormattedNumber(string formatNumeru, int mainNumber, OpcjeNumeracji opcje) {
            formatNumeru = formatNumeru.Replace("DDDDD", mainNumber.ToString(@"00000"));
            formatNumeru = formatNumeru.Replace("DDDD", mainNumber.ToString(@"0000"));
            formatNumeru = formatNumeru.Replace("DDD", mainNumber.ToString(@"000"));
            formatNumeru = formatNumeru.Replace("DD", mainNumber.ToString(@"00"));
            formatNumeru = formatNumeru.Replace("D", mainNumber.ToString());
            formatNumeru = formatNumeru.Replace("d", mainNumber.ToString());
            formatNumeru = formatNumeru.Replace("MM", DateTime.Today.Month.ToString("00"));
            formatNumeru = formatNumeru.Replace("RRRR", DateTime.Today.Year.ToString());
            formatNumeru = formatNumeru.Replace("RR", (DateTime.Today.Year % 100).ToString("00"));
            formatNumeru = formatNumeru.Replace("R", DateTime.Today.Day.ToString());
            formatNumeru = formatNumeru.Replace("r", DateTime.Today.Day.ToString());
            formatNumeru = formatNumeru.Replace("oo", DateTime.Today.DayOfYear.ToString("000"));
            formatNumeru = formatNumeru.Replace("oooo", DateTime.Today.DayOfYear.ToString("00"));
            formatNumeru = formatNumeru.Replace("o", DateTime.Today.DayOfYear.ToString());
            formatNumeru = formatNumeru.Replace("OO", DateTime.Today.DayOfYear.ToString("000"));
            formatNumeru = formatNumeru.Replace("L", opcje.ZnacznikLiniiNumeracji);

            // Without a till or warehouse id, K and M stay in the result as literal letters.
            if (opcje.IDKasy.HasValue)
                formatNumeru = formatNumeru.Replace("K", opcje.IDKasy.Value.ToString());

            if (opcje.IDMagazynu.HasValue)
                formatNumeru = formatNumeru.Replace("M", opcje.IDMagazynu.Value.ToString());

            // The check sum is computed over the string with every X removed, then each X is
            // replaced by the same two characters.
            if (formatNumeru.Contains("X")) {
                string sum = WyznaczSumeKontrolna(formatNumeru.Replace("X", string.Empty));
                formatNumeru = formatNumeru.Replace("X", sum);
            }

            return formatNumeru;
        }

        /// <summary>
        /// Packs the counters into one number with long arithmetic: main 12, month 3 and year 45
        /// give 12,000,000 + 30,000 + 45 = 12,030,045. The parts stay apart only while the year is
        /// below 10,000 and the month below 100.
        /// </summary>
        public static long CreateGMR(CNumerDokumentu documentDescription) {
            long nrDzien = documentDescription.NrGlowny;
            long nrMiesiac = documentDescription.NrMiesiac;
            long nrRok = documentDescription.NrRok;

            long gmr = (nrDzien * 1000000) + (nrMiesiac * 10000) + nrRok;

            return gmr;
        }

        /// <summary>
        /// Only digits count. The second character is computed over the number's digits followed by
        /// the decimal text of s1's code minus 65, and any non-digit in that text is dropped by the
        /// same filter.
        /// </summary>
        public static string WyznaczSumeKontrolna(string numer) {
            Func<string, int[]> cyfry = tekst => tekst.Where(char.IsDigit).Select(x => x - '0').ToArray();
            char s1 = WyznaczKontrolna(cyfry(numer));
            char s2 = WyznaczKontrolna(cyfry(numer + (s1 - 65).ToString()));
            return s1.ToString() + s2.ToString();
        }

        /// <summary>
        /// When the key exists but the name does not match, the existing list is reused. The new
        /// row gets only its key and name columns, and nothing is saved here. The returned object
        /// has a null Format, zero counters, false flags and RozpocznijOd 0, unlike the indexer's
        /// defaults, and ZapiszDoBazy later writes those values into the row.
        /// </summary>
        public CNumerDokumentu DajLubUtworz(string nazwa, BaseClasses.Models.KluczNumeracji kluczNumeracji) {
            if (this.documents.TryGetValue(kluczNumeracji, out List<CNumerDokumentu> lista)) {
                var foundItem = lista?.FirstOrDefault(x => x.Dokument.ToUpper() == nazwa.ToUpper());

                if (foundItem != null) {
                    return foundItem;
                }
            }

            if (lista == null) {
                lista = new List<CNumerDokumentu>();
                this.documents.Add(kluczNumeracji, lista);
            }

            var row = tabelaNumeracji.NewRow();
            row["IdPodmiotu"] = kluczNumeracji.IDPodmiotu;
            row["GuidLiniiNumeracji"] = kluczNumeracji.GuidLiniiNumeracji;
            row["Dokument"] = nazwa;

            tabelaNumeracji.Rows.Add(row);

            var nowyNumer = new CNumerDokumentu {
                IdPodmiotu = kluczNumeracji.IDPodmiotu,
                GuidLiniiNumeracji = kluczNumeracji.GuidLiniiNumeracji,
                Dokument = nazwa
            };

            lista.Add(nowyNumer);

            return nowyNumer;
        }

        /// <summary>
        /// Appends without a duplicate check, so if a name repeats under one key, lookups return
        /// the first match.
        /// </summary>
        public void DodajDokument(CNumerDokumentu dokument) {
            KluczNumeracji kluczNumeracji = new KluczNumeracji(dokument.IdPodmiotu, dokument.GuidLiniiNumeracji);

            if (!this.documents.ContainsKey(kluczNumeracji)) {
                this.documents.Add(kluczNumeracji, new List<CNumerDokumentu>());
            }

            this.documents[kluczNumeracji].Add(dokument);
        }

        public void WczytajZBazy() {
            // Cleared first so a reload replaces objects instead of appending copies.
            this.documents.Clear();

            tabelaNumeracji = numeracjaBD.DajNumeryDokumentow();
            foreach (DataRow row in tabelaNumeracji.Rows) {
                var document = new CNumerDokumentu();

                document.IdPodmiotu = DataGettingHelper.ToInt(row["IdPodmiotu"]);
                document.GuidLiniiNumeracji = DataGettingHelper.ToGuid(row["GuidLiniiNumeracji"]);
                // A DBNull in dokument throws InvalidCastException.
                document.Dokument = (string)row["dokument"];
                document.Format = DataGettingHelper.ToString(row["format"]);
                document.NrGlowny = DataGettingHelper.ToInt(row["nr_glowny"], 0);
                document.NrMiesiac = DataGettingHelper.ToInt(row["nr_miesiac"], 0);
                document.NrRok = DataGettingHelper.ToInt(row["nr_rok"], 0);
                document.NrDzien = DataGettingHelper.ToInt(row["nr_dzien"], 0);
                document.OdPoczatkuMiesiac = DataGettingHelper.ToInt(row["odPoczatkuMiesiac"], 1) == 1;
                document.OdPoczatkuRok = DataGettingHelper.ToInt(row["odPoczatkuRok"], 1) == 1;
                document.OdPoczatkuDzien = DataGettingHelper.ToInt(row["odPoczatkuDzien"], 1) == 1;
                document.RozpocznijOd = DataGettingHelper.ToInt(row["rozpocznijOd"], 1);

                DodajDokument(document);
            }
        }

        /// <summary>
        /// Each row finds its object through the indexer by name and key, and bools are written as
        /// 1/0 to match how WczytajZBazy reads them.
        /// </summary>
        public void ZapiszDoBazy() {
            foreach (DataRow row in tabelaNumeracji.Rows) {
                string dokument = DataGettingHelper.ToString(row["dokument"]);
                int idPodmiotu = DataGettingHelper.ToInt(row["IdPodmiotu"]);
                Guid guidLiniiNumeracji = DataGettingHelper.ToGuid(row["GuidLiniiNumeracji"]);
                CNumerDokumentu doc = this[dokument, new BaseClasses.Models.KluczNumeracji(idPodmiotu, guidLiniiNumeracji)];
                SetColumn(row, "format", doc.Format);
                SetColumn(row, "nr_glowny", doc.NrGlowny);
                SetColumn(row, "nr_miesiac", doc.NrMiesiac);
                SetColumn(row, "nr_rok", doc.NrRok);
                SetColumn(row, "nr_dzien", doc.NrDzien);
                SetColumn(row, "odPoczatkuMiesiac", doc.OdPoczatkuMiesiac ? 1 : 0);
                SetColumn(row, "odPoczatkuRok", doc.OdPoczatkuRok ? 1 : 0);
                SetColumn(row, "odPoczatkuDzien", doc.OdPoczatkuDzien ? 1 : 0);
                SetColumn(row, "rozpocznijOd", doc.RozpocznijOd);
            }

            numeracjaBD.ZapiszZmiany();
        }

        /// <summary>
        /// Walks the digits from the rightmost, doubling every second one starting with the last
        /// and subtracting 9 from results above 9, then indexes the 12-character table with the sum
        /// modulo 12. Example: digits 1,2,3 give 6 + 2 + 2 = 10, so index 10. An empty array gives
        /// index 0.
        /// </summary>
        private static char WyznaczKontrolna(int[] a) {
            string t1 = "034679-1258-";

            var suma = 0;
            bool b = true;
            for (int i = a.Length - 1; i >= 0; i--) {
                int elem = a[i];
                if (b) {
                    elem *= 2;
                    if (elem > 9)
                        elem -= 9;
                }

                suma += elem;
                b = !b;
            }

            var index = suma % t1.Length;
            return t1[index];
        }

        /// <summary>
        /// Compares text forms so an equal value is not reassigned. A DBNull cell and a null value
        /// both read as "", so a null Format is not written over an empty column.
        /// </summary>
        static void SetColumn(DataRow r, string name, object value) {
            if (r[name].ToString() != Convert.ToString(value)) {
                r[name] = value;
            }
        }
    }
}
