/*
 * Gathers static data-access entry points: the main subject picked from the cache, a lazily
 * created document-numbering object, number-existence checks handed to per-document helpers,
 * locking of PEF documents, flagging documents as mailed, materials provider factories, a template
 * existence query, and loading and saving of mails. Each database operation opens its own
 * navigator in a using block, so nothing stays open between calls. Saving a mail writes the mail
 * row first, then brings its stored attachment rows in line with the in-memory list, then reloads
 * the mail by Guid. Reading a mail loads attachments only when the stored flag says there are any.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Entities;
using BaseClasses.Entities.Collections;
using BaseClasses.Enums;
using BaseClasses.Extensions;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Logging;
using BaseClasses.Statements;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;
using DatabaseLibraries.DatabaseObjectProvider.Statements;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;


namespace DatabaseLibraries.DatabaseObjectProvider
{
    public static class CDatabaseObjectProvider
    {

        #region DatabaseObjectProvider

        /// <summary>
        /// Returns the cached subject whose ID equals the configured default. If none matches, it
        /// falls back to the first cached subject, and First throws when the cache holds no
        /// subjects. The resolved settings object is disposed as soon as the lookup ends.
        /// </summary>
        public static IPodmiot PodmiotGlowny
        {
            get
            {
                using (DependencyContainer.Resolve<IUstawienia>())
                {
                    return DatabaseCache.Cache.Podmioty.FirstOrDefault(p => p.ID == CCommonSettings.PodmiotDomyslny) ?? DatabaseCache.Cache.Podmioty.First();
                }
            }
        }


        #endregion DatabaseObjectProvider

        #region BDPracownicy

        private static CBDPracownicy bdpracownicy;

        #endregion BDPracownicy

        #region BDMaterialy

        private static NavBDMaterialy bdMaterialy;

        #endregion BDMaterialy

        #region Dokumenty

        private static CNumeryDokumentow numeryDokumentow;
        /// <summary>
        /// Created on first access and then reused by every later call.
        /// </summary>
        public static CNumeryDokumentow NumeryDokumentow { get { return numeryDokumentow ?? (numeryDokumentow = new CNumeryDokumentow()); } }


        #region FakturyRR

        public static bool FakturaRRIstniejeNumer(int idPodmiotu, string numer)
        {
            return FakturyRRHelper.IstniejeNumer(idPodmiotu, numer);
        }
        #endregion FakturyRR

        #region DokumentPEF

        /// <summary>
        /// Each overload opens a new PEF navigator just for this call. It passes on either the
        /// document Guid or the subject, contractor and number that identify the document.
        /// </summary>
        public static void DokumentPEFZablokujOstatni(Guid dokumentGuid)
        {
            using (var nav = new NavBDDokumentyPEF())
            {
                nav.ZablokujOstatni(dokumentGuid);
            }
        }

        public static void DokumentPEFZablokujOstatni(int idPodmiotu, int idKontrahenta, string dokumentNumer)
        {
            using (var nav = new NavBDDokumentyPEF())
            {
                nav.ZablokujOstatni(idPodmiotu, idKontrahenta, dokumentNumer);
            }
        }

        #endregion DokumentPEF

        #region Magazyn

        /// <summary>
        /// Sets a bit column on the document's row to true. Orders use the column MailJuzWyslany2
        /// instead of MailJuzWyslany, and any other document kind is ignored without error.
        /// </summary>
        public static void WyslanoMailem(RodzajDokumentu rodzajDokumentu, int id)
        {
            if (rodzajDokumentu == RodzajDokumentu.FakturaSprzedazy)
            {
                using (var nav = new NavBDFakturySprzedazy(string.Empty))
                {
                    nav.UstawPoleBitowe(id, "MailJuzWyslany", true);
                }
            }
            else if(rodzajDokumentu == RodzajDokumentu.Rachunek)
            {
                using (var nav = new NavBDRachunki(string.Empty))
                {
                    nav.UstawPoleBitowe(id, "MailJuzWyslany", true);
                }
            }
            else if (rodzajDokumentu == RodzajDokumentu.FakturaProforma)
            {
                using (var nav = new NavBDFakturyProforma())
                {
                    nav.UstawPoleBitowe(id, "MailJuzWyslany", true);
                }
            }
            else if (rodzajDokumentu == RodzajDokumentu.Zamowienie)
            {
                using (var nav = new NavBDZlecenia(true))
                {
                    nav.UstawPoleBitowe(id, "MailJuzWyslany2", true);
                }
            }
        }

        #endregion Magazyn

        #region FakturyMarza

        public static bool FakturaMarzaIstniejeNumer(int idPodmiotu, string numer)
        {
            return FakturyMarzaHelper.IstniejeNumer(idPodmiotu, numer);
        }

        #endregion

        #region Zamowienie

        public static bool ZamowienieIstniejeNumer(int idPodmiotu, string numer)
        {
            return ZamowienieHelper.IstniejeNumer(idPodmiotu, numer);
        }

        #endregion

        #region Offline Dokumenty

        #endregion Offline Dokumenty

        #endregion Dokumenty

        #region Kontrahenci

        #region Kategoria Kontrahenta

        #endregion Kategoria Kontrahenta

        #endregion Kontrahenci

        #region MaterialsDictionaryProvider

        /// <summary>
        /// Both overloads only build a new provider with the given options; the second one also
        /// limits it to the given item IDs.
        /// </summary>
        public static MaterialsDictionaryProvider GetMaterialsProvider(bool excludeHidden = true,
                                                                     bool excludeImage = false)
        {
            return new MaterialsDictionaryProvider(excludeHidden, excludeImage);
        }

        public static MaterialsDictionaryProvider GetMaterialsProvider(IEnumerable<int> idTowarow,
                                                                     bool excludeHidden = true,
                                                                     bool excludeImage = false)
        {
            return new MaterialsDictionaryProvider(idTowarow, excludeHidden, excludeImage);
        }

        #endregion MaterialsDictionaryProvider

        #region Pobranie z DB

        #endregion Pobranie z DB

        #region Templaty

        /// <summary>
        /// sprawdza czy istnieje szablon dokumentu w db
        /// </summary>
        public static bool SzablonIstnieje(
          int idSzablonu)
        {
            using (var nav = new CBDBase()) {
              // The query returns 1 when a template with this id exists and 0 otherwise, and only
              // a result of 1 counts as existing.
              return (DataGettingHelper.ToInt(nav.ExecuteScalar("select case when exists(Select id from CDNXL_Szablony where id = " + idSzablonu + ") then 1 else 0 end"), 0) == 1);
            }
        }

        #endregion Templaty

        #region Maile

        /// <summary>
        /// Reads the first row of the first returned table, so an id with no row makes the Rows[0]
        /// access throw. ReadMail then adds the attachments.
        /// </summary>
        public static CMail DajMail(int idMaila)
        {
            using (var nav = new NavBDMaile(false))
            {
                return ReadMail(((BaseNavigable)nav).GetRow(idMaila).Tables[0].Rows[0]);
            }
        }

        public static CMail DajMail(Guid guidMaila)
        {
            using (var nav = new NavBDMaile(false))
            {
                return ReadMail(nav.GetRow(guidMaila).Tables[0].Rows[0]);
            }
        }

        /// <summary>
        /// A mail with an ID of zero or less is inserted as a new row; otherwise its stored row is
        /// loaded and overwritten. The returned object is reread by Guid, so it reflects what the
        /// database now holds rather than the instance passed in.
        /// </summary>
        public static CMail ZapiszMail(CMail mail)
        {
            using (var nav = new NavBDMaile(false))
            {
                DataRow row;
                if (mail.ID <= 0)
                {
                    var table = nav.GetEmptyDataSet().Tables[0];
                    row = table.NewRow();
                    table.Rows.Add(row);
                }
                else
                {
                    row = ((BaseNavigable)nav).GetRow(mail.ID).Tables[0].Rows[0];
                }

                // Must be set before WriteRow, because ReadMail loads attachments only when this
                // flag is stored as true. A stale value would hide saved attachments on the next
                // read.
                mail.MaZalaczniki = mail.Zalaczniki.Count > 0;

                CMail.WriteRow(mail, row);

                nav.UpdateData();
            }

            using (var nav = new NavBDMaileZalaczniki())
            {
                // Holds the stored attachment rows for this mail. The rows are edited in place
                // below and written back in one UpdateData call.
                var attachemntsDt = nav.DajZalaczniki(mail.Guid).Tables[0];

                //update, insert
                foreach (var item in mail.Zalaczniki)
                {
                    var attachment = (CMailZalacznik)item;

                    // Attachments are matched to rows by guidZalaczniku. A Guid with no matching
                    // row becomes a new row; otherwise the existing row is updated.
                    var existingRow = attachemntsDt.Rows.OfType<DataRow>().FirstOrDefault(r => r["guidZalaczniku"].ToGuid(null) == attachment.Guid);

                    if (existingRow == null)
                    {
                        var newRow = attachemntsDt.NewRow();
                        newRow["guidPlatnosci"] = mail.Guid;
                        newRow["guidZalaczniku"] = attachment.Guid;
                        newRow["NazwaZalacznika"] = attachment.Nazwa;
                        newRow["PlikZalacznika"] = attachment.Plik.ZipToBytes();
                        newRow["Usuniety"] = attachment.Usuniety;
                        newRow["typZalacznika"] = 1;

                        attachemntsDt.Rows.Add(newRow);
                    }
                    else
                    {
                        // For an existing row, only the name and the file content are compared and
                        // rewritten when they differ. The file is packed with ZipToBytes before
                        // the byte comparison, the same form stored on insert.
                        var nazwa = DataGettingHelper.ToString(existingRow["NazwaZalacznika"]);
                        var plik = DataGettingHelper.ToByteArray(existingRow["PlikZalacznika"]);

                        if (nazwa != attachment.Nazwa)
                        {
                            existingRow["NazwaZalacznika"] = attachment.Nazwa;
                        }

                        var nowyPlik = attachment.Plik.ZipToBytes();

                        if (!ByteArrayEquals(plik, nowyPlik))
                        {
                            existingRow["PlikZalacznika"] = nowyPlik;
                        }
                    }
                }

                // out of mail.Zalaczniki -> delete
                foreach (var attachmentRow in attachemntsDt.Rows.OfType<DataRow>().Where(r => !mail.Zalaczniki.Exists(zal => zal.Guid == r["guidZalaczniku"].ToGuid(null))).ToArray())
                {
                    // Rows whose Guid is no longer in mail.Zalaczniki are deleted. The ToArray
                    // snapshot keeps the Delete calls from changing the collection being
                    // enumerated. Rows added above are never picked, since their Guids are in the
                    // list.
                    attachmentRow.Delete();
                }

                nav.UpdateData();
            }

            return DajMail(mail.Guid);
        }

        /// <summary>
        /// Builds the mail from its row and, only when the MaZalaczniki flag is set, adds every
        /// attachment row stored under the mail's Guid. When the flag is false, the list stays as
        /// ReadRow left it.
        /// </summary>
        private static CMail ReadMail(DataRow row)
        {
            var result = CMail.ReadRow(row);

            if (result.MaZalaczniki)
            {
                using (var nav = new NavBDMaileZalaczniki())
                {
                    foreach (DataRow attachmentRow in nav.DajZalaczniki(result.Guid).Tables[0].Rows)
                    {
                        var attachment = CMailZalacznik.ReadRow(attachmentRow);

                        result.Zalaczniki.Add(attachment);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Null equals only null. Otherwise the arrays match only when they have equal length and
        /// equal bytes at each index, so {1,2} and {1,2,3} differ on length before any byte is
        /// checked.
        /// </summary>
        private static bool ByteArrayEquals(byte[] a, byte[] b)
        {
            if (a == null && b == null)
            {
                return true;
            }

            if (a == null || b == null)
            {
                return false;
            }

            if (a.Length != b.Length)
            {
                return false;
            }

            for (var i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }

            return true;
        }

        #endregion
    }
}
