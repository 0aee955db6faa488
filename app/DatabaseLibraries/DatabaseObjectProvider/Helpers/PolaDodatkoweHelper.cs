/*
 * Reads, writes and checks the extra fields attached to a document, where each field kind (object,
 * reference, resource, image, text, date, decimal, integer, boolean) has its own data object and
 * attachments have a separate pair of data objects for rows and files. Loading asks each kind's
 * data object in a fixed order for the document's rows and appends a CPoleDodatkowe per row to one
 * list. Attachments are built from a CZalacznik and its file rather than from LoadFromRow. Saving
 * splits the list by kind and overwrites that kind's rows for the document in list order. The
 * existence checks either dispatch by kind or ask the kinds in turn until one answers true.
 */
using Newtonsoft.Json;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Zalaczniki;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    /// <summary>
    /// Holds no state of its own; each method opens the data objects it needs inside using blocks,
    /// so they are disposed before the method returns.
    /// </summary>
    public static class PolaDodatkoweHelper
    {
        /// <summary>
        /// Fills the document's extra fields from the database, for the document kind and Guid.
        /// </summary>
        public static void WczytajPolaDodatkowe<TDokument>(IDokumentPolaDodatkowe<TDokument> dokument) where TDokument : BaseClasses.Interfaces.Entities.IIdentifiableDocument
        {
            // Clearing first makes a repeated call replace the loaded fields instead of appending
            // a second copy of them.
            dokument.PolaDodatkowe.Clear();
            // The document kind comes from the wrapper through FromDocument, while the Guid comes
            // from the wrapped document itself.
            dokument.PolaDodatkowe.AddRange(WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.FromDocument(dokument), dokument.Dokument.Guid));
        }

        /// <summary>
        /// The same, for a document whose Guid is held as text (a material's).
        /// </summary>
        public static List<CPoleDodatkowe> WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu typDokumentu, string dokumentGuid)
        {
            // new Guid(string) throws on text that is not a Guid, so a malformed key fails here
            // before any database call.
            return WczytajPolaDodatkoweDoDokumentu(typDokumentu, new Guid(dokumentGuid));
        }

        /// <summary>
        /// The result is ordered by kind (object, reference, resource, image, text, date, decimal,
        /// integer, boolean, then attachments) and, within a kind, follows the row order its data
        /// object returns. An empty list, never null, comes back when nothing is stored.
        /// </summary>
        public static List<CPoleDodatkowe> WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu typDokumentu, Guid dokumentGuid)
        {
            var list = new List<CPoleDodatkowe>();

            // When the cache flags this document kind's definition as default, no table is queried
            // at all and the empty list is returned at once.
            if (CustomFieldsCache.Cache.IsDefinitionDefault[typDokumentu])
                return list;

            using (var boObject = new NavBDPolaDodatkoweObject())
            {
                foreach (DataRow row in boObject.DajPolaDodatkoweDoDokumentu(dokumentGuid))
                {
                    // The document kind and field kind are fixed in the constructor, and
                    // LoadFromRow then fills the rest of the field from the row.
                    var pole = new CPoleDodatkowe(typDokumentu, PoleDodatkoweTyp.Object);
                    pole.LoadFromRow(row);

                    list.Add(pole);
                }
            }

            using (var boReferencja = new NavBDPolaDodatkoweReferencja())
            {
                foreach (DataRow row in boReferencja.DajPolaDodatkoweDoDokumentu(dokumentGuid))
                {
                    var pole = new CPoleDodatkowe(typDokumentu, PoleDodatkoweTyp.Referencja);
                    pole.LoadFromRow(row);

                    list.Add(pole);
                }
            }

            using (var boResource = new NavBDPolaDodatkoweZasob())
            {
                foreach (DataRow row in boResource.DajPolaDodatkoweDoDokumentu(dokumentGuid))
                {
                    var pole = new CPoleDodatkowe(typDokumentu, PoleDodatkoweTyp.Zasob);
                    pole.LoadFromRow(row);

                    list.Add(pole);
                }
            }

            using (var boImage = new NavBDPolaDodatkoweObraz())
            {
                foreach (DataRow row in boImage.DajPolaDodatkoweDoDokumentu(dokumentGuid))
                {
                    var pole = new CPoleDodatkowe(typDokumentu, PoleDodatkoweTyp.Obraz);
                    pole.LoadFromRow(row);

                    list.Add(pole);
                }
            }

            using (var boText = new NavBDPolaDodatkoweText())
            {
                foreach (DataRow row in boText.DajPolaDodatkoweDoDokumentu(dokumentGuid))
                {
                    var pole = new CPoleDodatkowe(typDokumentu, PoleDodatkoweTyp.Text);
                    pole.LoadFromRow(row);

                    list.Add(pole);
                }
            }

            using (var boDate = new NavBDPolaDodatkoweDate())
            {
                foreach (DataRow row in boDate.DajPolaDodatkoweDoDokumentu(dokumentGuid))
                {
                    var pole = new CPoleDodatkowe(typDokumentu, PoleDodatkoweTyp.Date);
                    pole.LoadFromRow(row);

                    list.Add(pole);
                }
            }

            using (var boDecimal = new NavBDPolaDodatkoweDecimal())
            {
                foreach (DataRow row in boDecimal.DajPolaDodatkoweDoDokumentu(dokumentGuid))
                {
                    var pole = new CPoleDodatkowe(typDokumentu, PoleDodatkoweTyp.Decimal);
                    pole.LoadFromRow(row);

                    list.Add(pole);
                }
            }

            using (var boInteger = new NavBDPolaDodatkoweInteger())
            {
                foreach (DataRow row in boInteger.DajPolaDodatkoweDoDokumentu(dokumentGuid))
                {
                    var pole = new CPoleDodatkowe(typDokumentu, PoleDodatkoweTyp.Integer);
                    pole.LoadFromRow(row);

                    list.Add(pole);
                }
            }

            using (var boBoolean = new NavBDPolaDodatkoweBoolean())
            {
                foreach (DataRow row in boBoolean.DajPolaDodatkoweDoDokumentu(dokumentGuid))
                {
                    var pole = new CPoleDodatkowe(typDokumentu, PoleDodatkoweTyp.Boolean);
                    pole.LoadFromRow(row);

                    list.Add(pole);
                }
            }

            // PageSize is raised to int.MaxValue so that paging on this data object does not cut
            // off any of the document's attachment rows.
            using (var boZalaczniki = new NavBDZalaczniki { PageSize = int.MaxValue })
            using (var boZalacznikiPliki = new NavBDZalacznikiPliki())
            {
                // Attachment fields skip LoadFromRow. The field name is copied from the
                // attachment's PoleDodatkoweNazwa, DokumentGuid is set from the argument, and
                // Wartosc holds the whole CZalacznik object.
                foreach (DataRow row in boZalaczniki.DajZalacznikiZPolDodatkowychDoDokumentu(dokumentGuid))
                {
                    var pole = new CPoleDodatkowe(typDokumentu, PoleDodatkoweTyp.Zalacznik);
                    var zalacznik = CZalacznik.UtworzDokument(row);
                    // Each attachment row costs one extra file read through the shared
                    // NavBDZalacznikiPliki, keyed by the attachment's Guid.
                    zalacznik.Plik = boZalacznikiPliki.GetFile(zalacznik.Guid);
                    pole.Nazwa = zalacznik.PoleDodatkoweNazwa;
                    pole.DokumentGuid = dokumentGuid;
                    pole.Wartosc = zalacznik;

                    list.Add(pole);
                }
            }

            return list;
        }

        /// <summary>
        /// Kinds are written one after another, each through ZapiszPola with its own data object. A
        /// kind with no entries in the list is skipped, so the rows already stored for it are left
        /// untouched. Attachments are written last, row data and files separately.
        /// </summary>
        public static void ZapiszPolaDodatkowe(List<CPoleDodatkowe> polaDodatkowe, Guid dokumentGuid)
        {
            using (var boObject = new NavBDPolaDodatkoweObject())
                ZapiszPola(polaDodatkowe, dokumentGuid, boObject, PoleDodatkoweTyp.Object);

            using (var boReferencja = new NavBDPolaDodatkoweReferencja())
                ZapiszPola(polaDodatkowe, dokumentGuid, boReferencja, PoleDodatkoweTyp.Referencja);

            using (var boResource = new NavBDPolaDodatkoweZasob())
                ZapiszPola(polaDodatkowe, dokumentGuid, boResource, PoleDodatkoweTyp.Zasob);

            using (var boImage = new NavBDPolaDodatkoweObraz())
                ZapiszPola(polaDodatkowe, dokumentGuid, boImage, PoleDodatkoweTyp.Obraz);

            using (var boText = new NavBDPolaDodatkoweText())
                ZapiszPola(polaDodatkowe, dokumentGuid, boText, PoleDodatkoweTyp.Text);

            using (var boDate = new NavBDPolaDodatkoweDate())
                ZapiszPola(polaDodatkowe, dokumentGuid, boDate, PoleDodatkoweTyp.Date);

            using (var boDecimal = new NavBDPolaDodatkoweDecimal())
                ZapiszPola(polaDodatkowe, dokumentGuid, boDecimal, PoleDodatkoweTyp.Decimal);

            using (var boInteger = new NavBDPolaDodatkoweInteger())
                ZapiszPola(polaDodatkowe, dokumentGuid, boInteger, PoleDodatkoweTyp.Integer);

            using (var boBoolean = new NavBDPolaDodatkoweBoolean())
                ZapiszPola(polaDodatkowe, dokumentGuid, boBoolean, PoleDodatkoweTyp.Boolean);

            using (var boZalaczniki = new NavBDZalaczniki { PageSize = int.MaxValue })
            {
                using (var boZalacznikiPliki = new NavBDZalacznikiPliki())
                {
                    // Only attachment fields take part here; every other kind was already written
                    // by the calls above.
                    var zPlikami = polaDodatkowe.Where(pole => pole.TypPola == PoleDodatkoweTyp.Zalacznik).ToList();
                    if (zPlikami.Count > 0)
                    {
                        var table = boZalaczniki.DajTabeleZalacznikowZPolDodatkowychDoDokumentu(dokumentGuid);
                        // The loop below reads Rows[i] for every attachment field, so the table is
                        // first brought to the field count; row i is then paired with field i.
                        DataTableHelper.WyrownajLiczbeWierszy(table, zPlikami.Count);

                        for (var i = 0; i < zPlikami.Count; i++)
                        {
                            var pole = zPlikami[i];
                            // A field whose value is not a CZalacznik, null included, gets a fresh
                            // empty attachment, so a row is still written for it.
                            var zalacznik = pole.Wartosc as CZalacznik ?? new CZalacznik();

                            // The parent Guid and field name are set before WriteRow so the saved
                            // row links back to this document and to this field.
                            zalacznik.ParentDocumentGuid = dokumentGuid;
                            zalacznik.PoleDodatkoweNazwa = pole.Nazwa;

                            CZalacznik.WriteRow(zalacznik, table.Rows[i]);

                            // A missing file removes any stored file for this attachment's Guid;
                            // otherwise the stored file is replaced with the one held in memory.
                            if (zalacznik.Plik == null)
                                boZalacznikiPliki.DeleteFile(zalacznik.Guid);
                            else
                                boZalacznikiPliki.SetFile(zalacznik.Guid, zalacznik.Plik);
                        }
                    }
                }

                // UpdateData runs after the file writes and outside the count check, so it is also
                // called when the list holds no attachment fields.
                boZalaczniki.UpdateData();
            }
        }

        /// <summary>
        /// The check is routed to the query for the given kind. Attachments are checked by name
        /// only, so typDokumentu is ignored for them. Any kind not listed throws
        /// NotSupportedException with a localized message naming it.
        /// </summary>
        public static bool IstniejePoleDodatkowe(string nazwa, PoleDodatkoweTyp typ, PolaDodatkoweTypDokumentu typDokumentu)
        {
            switch (typ)
            {
                case PoleDodatkoweTyp.Text:
                    return IstniejePoleText(nazwa, typDokumentu);
                case PoleDodatkoweTyp.Date:
                    return IstniejePoleDate(nazwa, typDokumentu);
                case PoleDodatkoweTyp.Decimal:
                    return IstniejePoleDecimal(nazwa, typDokumentu);
                case PoleDodatkoweTyp.Integer:
                    return IstniejePoleInteger(nazwa, typDokumentu);
                case PoleDodatkoweTyp.Boolean:
                    return IstniejePoleBoolean(nazwa, typDokumentu);
                case PoleDodatkoweTyp.Referencja:
                    return IstniejePoleReferencja(nazwa, typDokumentu);
                case PoleDodatkoweTyp.Zasob:
                    return IstniejePoleZasob(nazwa, typDokumentu);
                case PoleDodatkoweTyp.Object:
                    return IstniejePoleObject(nazwa, typDokumentu);
                case PoleDodatkoweTyp.Obraz:
                    return IstniejePoleObraz(nazwa, typDokumentu);
                case PoleDodatkoweTyp.Zalacznik:
                    return IstniejePoleZalacznik(nazwa);
                default:
                    throw new System.NotSupportedException(string.Format(Localization.PolaDodatkowoweNieznanyTyp, typ));
            }
        }

        /// <summary>
        /// The kinds are asked in a fixed order and the method returns true at the first one that
        /// has a value for this document kind. For example, if only date values exist, the text
        /// query runs, the date query returns true and the rest are never opened. Attachments are
        /// not asked here.
        /// </summary>
        public static bool IstniejePoleDodatkowe(PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bdText = new NavBDPolaDodatkoweText())
            {
                if (bdText.IstniejeWartoscPolaDodatkowego(typDokumentu))
                    return true;
            }
            using (var bdDate = new NavBDPolaDodatkoweDate())
            {
                if (bdDate.IstniejeWartoscPolaDodatkowego(typDokumentu))
                    return true;
            }
            using (var bdDecimal = new NavBDPolaDodatkoweDecimal())
            {
                if (bdDecimal.IstniejeWartoscPolaDodatkowego(typDokumentu))
                    return true;
            }
            using (var bdInteger = new NavBDPolaDodatkoweInteger())
            {
                if (bdInteger.IstniejeWartoscPolaDodatkowego(typDokumentu))
                    return true;
            }
            using (var bdBoolean = new NavBDPolaDodatkoweBoolean())
            {
                if (bdBoolean.IstniejeWartoscPolaDodatkowego(typDokumentu))
                    return true;
            }
            using (var bdReferencja = new NavBDPolaDodatkoweReferencja())
            {
                if (bdReferencja.IstniejeWartoscPolaDodatkowego(typDokumentu))
                    return true;
            }
            using (var bdZasob = new NavBDPolaDodatkoweZasob())
            {
                if (bdZasob.IstniejeWartoscPolaDodatkowego(typDokumentu))
                    return true;
            }
            using (var bdObject = new NavBDPolaDodatkoweObject())
            {
                if (bdObject.IstniejeWartoscPolaDodatkowego(typDokumentu))
                    return true;
            }
            using (var bdObraz = new NavBDPolaDodatkoweObraz())
            {
                if (bdObraz.IstniejeWartoscPolaDodatkowego(typDokumentu))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Every definition is loaded and filtered in memory; a definition with null or empty
        /// Zawartosc counts as absent even when its document kind matches.
        /// </summary>
        public static bool IstniejeDefinicjaPolDodatkowych(PolaDodatkoweTypDokumentu typDokumentu)
        {
            return PolaDodatkoweDefinicja.WczytajDefinicje().Where(x => !string.IsNullOrEmpty(x.Zawartosc))
                .Any(x => x.TypDokumentu == typDokumentu);
        }

        /// <summary>
        /// Each object-kind field stored for the table and document kind holds a JSON array of
        /// objects. The result is true as soon as any object in any field has the column name as a
        /// key. For example, [{"Kod":1},{"Nazwa":"x"}] matches "Nazwa" but not "Opis".
        /// </summary>
        public static bool IstniejeKolumnaTabeliWPolachDodatkowych(string nazwaTabeli, string nazwaKolumny, PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bdPolaDodatkoweObject = new NavBDPolaDodatkoweObject())
            {
                foreach (DataRow row in bdPolaDodatkoweObject.DajPolaDodatkowe(nazwaTabeli, typDokumentu))
                {
                    // Nieznany is passed because only the stored value is read here, never the
                    // document kind.
                    var pole = new CPoleDodatkowe(PolaDodatkoweTypDokumentu.Nieznany, PoleDodatkoweTyp.Object);
                    pole.LoadFromRow(row);

                    if (JsonConvert.DeserializeObject<List<Dictionary<string, object>>>(pole.Wartosc.ToString())
                        .Any(opcja => opcja.ContainsKey(nazwaKolumny)))
                        return true;
                }
            }

            return false;
        }


        /// <summary>
        /// These per-kind checks each open their kind's data object for one query by field name and
        /// document kind, and dispose it afterwards.
        /// </summary>
        private static bool IstniejePoleText(string nazwa,PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bd = new NavBDPolaDodatkoweText())
                return bd.IstniejeWartoscPolaDodatkowego(nazwa,typDokumentu);
        }

        private static bool IstniejePoleDate(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bd = new NavBDPolaDodatkoweDate())
                return bd.IstniejeWartoscPolaDodatkowego(nazwa,typDokumentu);
        }

        private static bool IstniejePoleDecimal(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bd = new NavBDPolaDodatkoweDecimal())
                return bd.IstniejeWartoscPolaDodatkowego(nazwa,typDokumentu);
        }

        private static bool IstniejePoleInteger(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bd = new NavBDPolaDodatkoweInteger())
                return bd.IstniejeWartoscPolaDodatkowego(nazwa,typDokumentu);
        }

        private static bool IstniejePoleBoolean(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bd = new NavBDPolaDodatkoweBoolean())
                return bd.IstniejeWartoscPolaDodatkowego(nazwa,typDokumentu);
        }

        private static bool IstniejePoleReferencja(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bd = new NavBDPolaDodatkoweReferencja())
                return bd.IstniejeWartoscPolaDodatkowego(nazwa,typDokumentu);
        }

        private static bool IstniejePoleZasob(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bd = new NavBDPolaDodatkoweZasob())
                return bd.IstniejeWartoscPolaDodatkowego(nazwa,typDokumentu);
        }

        private static bool IstniejePoleObject(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bd = new NavBDPolaDodatkoweObject())
                return bd.IstniejeWartoscPolaDodatkowego(nazwa,typDokumentu);
        }

        private static bool IstniejePoleObraz(string nazwa, PolaDodatkoweTypDokumentu typDokumentu)
        {
            using (var bd = new NavBDPolaDodatkoweObraz())
                return bd.IstniejeWartoscPolaDodatkowego(nazwa,typDokumentu);
        }

        /// <summary>
        /// Attachment fields are looked up by name alone, with no document kind.
        /// </summary>
        private static bool IstniejePoleZalacznik(string nazwa)
        {
            using (var bdZalaczniki = new NavBDZalaczniki())
                return bdZalaczniki.IstniejeWartoscPolaDodatkowego(nazwa);
        }

        /// <summary>
        /// This overwrites the stored rows of one kind for the document with the list's fields of
        /// that kind. When there are none it returns before the table is fetched and before
        /// UpdateData, so nothing is written. Otherwise the table is resized to the field count and
        /// row i receives field i. For example, two text fields fill rows 0 and 1.
        /// </summary>
        private static void ZapiszPola(List<CPoleDodatkowe> polaDodatkowe, Guid dokumentGuid, INavBDPolaDodatkowe bd, PoleDodatkoweTyp typ)
        {
            var pola = polaDodatkowe.Where(x => x.TypPola == typ).ToList();
            if (pola.Count == 0)
                return;

            // pobranie tabeli
            var table = bd.DajTabelePolDodatkowychDoDokumentu(dokumentGuid);

            // wyrownanie liczby wierszy tabeli
            DataTableHelper.WyrownajLiczbeWierszy(table, pola.Count);

            // uzupelnienie wierszy wartosciami
            for (var i = 0; i < pola.Count; i++)
            {
                var pole = pola[i];
                // This changes the caller's field objects: after saving, each one carries the Guid
                // of the document it was written to.
                pole.DokumentGuid = dokumentGuid;
                pole.SaveToRow(table.Rows[i]);
            }

            // zapisanie danych
            bd.UpdateData();
        }
    }
}
