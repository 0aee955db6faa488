/*
 * Hands out database-backed objects: a lazily created document-number generator, the main entity
 * chosen from the cache, mails with their attachments, materials dictionaries, and checks on
 * whether numbers or templates already exist. Most methods open a navigator in a using block, do
 * one read or write and dispose it, so no connection outlives a call. Saving a mail runs in two
 * phases. The mail row is written first, then its attachment rows are matched up by Guid, and the
 * result is read back through the same loading path that DajMail uses.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.NumeryDokumentow;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider
{
    public static class CDatabaseObjectProvider
    {
        #region Fields

        private static CBDPracownicy pracownicy = null;
        private static NavBDMaterialy materialy = null;
        private static NumeryDokumentow.CNumeryDokumentow numeryDokumentow = null;

        #endregion Fields

        #region Properties

        public static CNumeryDokumentow NumeryDokumentow
        {
            get
            {
                // Created on first access and then reused by every later caller as one shared
                // instance.
                if (numeryDokumentow == null)
                {
                    numeryDokumentow = new CNumeryDokumentow();
                }

                return numeryDokumentow;
            }
        }

        public static IPodmiot PodmiotGlowny
        {
            get
            {
                using (DependencyContainer.Resolve<IUstawienia>())
                {
                    // Prefers the entity whose ID equals the configured default and otherwise
                    // falls back to the first cached entity, so this throws only when the cache
                    // holds no entities at all.
                    IPodmiot podmiot = DatabaseCache.Cache.Podmioty.FirstOrDefault(p => p.ID == CCommonSettings.PodmiotDomyslny);

                    if (podmiot == null)
                        podmiot = DatabaseCache.Cache.Podmioty.First();

                    return podmiot;
                }
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Pobiera dane maila
        /// </summary>
        /// <param name="idMaila">Id maila</param>
        public static Maile.CMail DajMail(int idMaila)
        {
            using (var mailBD = new NavBDMaile(false))
            {
                // GetRow returns a data set and the first row of its first table is used, so an ID
                // with no row ends in an exception from the Rows indexer.
                return DajMail(mailBD.GetRow(idMaila).Tables[0].Rows[0]);
            }
        }

        /// <summary>
        /// Pobiera dane maila
        /// </summary>
        /// <param name="guidMaila">Guid maila</param>
        public static Maile.CMail DajMail(Guid guidMaila)
        {
            using (var mailBD = new NavBDMaile(false))
            {
                return DajMail(mailBD.GetRow(guidMaila).Tables[0].Rows[0]);
            }
        }

        /// <summary>
        /// Blokuje ostatni dokument PEF bieżącego podmiotu wybranego kontrahenta o wybranym numerze
        /// </summary>
        /// <param name="dokumentGuid">Guid dokumentu</param>
        public static void DokumentPEFZablokujOstatni(Guid dokumentGuid)
        {
            using (var dokumentBD = new NavBDDokumentyPEF())
            {
                dokumentBD.ZablokujOstatni(dokumentGuid);
            }
        }

        /// <summary>
        /// Blokuje ostatni dokument PEF bieżącego podmiotu wybranego kontrahenta aby wygenerować następny wolny numer,
        /// pozwala uniknąc pomyłek w numeracji wynikających z otwieranie kilku dokumnetów na raz.
        /// </summary>
        /// <param name="idKontrahenta">ID kontrahenta</param>
        /// <param name="dokumentNumer">Numer dokumentu</param>
        public static void DokumentPEFZablokujOstatni(int idPodmiotu, int idKontrahenta, string dokumentNumer)
        {
            using (var dokumentBD = new NavBDDokumentyPEF())
            {
                dokumentBD.ZablokujOstatni(idPodmiotu, idKontrahenta, dokumentNumer);
            }
        }

        /// <summary>
        /// Sprawdza czy wybrany numer faktury marża istnieje dodatkowo w wybranym podmiocie
        /// </summary>
        public static bool FakturaMarzaIstniejeNumer(int idPodmiotu, string numer)
        {
            return FakturyMarzaHelper.IstniejeNumer(idPodmiotu, numer);
        }

        /// <summary>
        /// Sprawdza czy wybrany numer faktury RR istnieje dodatkowo w wybranym podmiocie
        /// </summary>
        public static bool FakturaRRIstniejeNumer(int idPodmiotu, string numer)
        {
            return FakturyRRHelper.IstniejeNumer(idPodmiotu, numer);
        }

        /// <summary>
        /// Zwraca słownik z materiałami
        /// </summary>
        /// <param name="excludeHidden">Czy wykluczyć towary ukryte</param>
        /// <param name="excludeImage">Czy wykluczyć obrazki towarów</param>
        public static MaterialsDictionaryProvider GetMaterialsProvider(bool excludeHidden = true, bool excludeImage = false)
        {
            return new MaterialsDictionaryProvider(excludeHidden, excludeImage);
        }

        /// <summary>
        /// Zwraca słownik z materiałami
        /// </summary>
        /// <param name="excludeHidden">Czy wykluczyć towary ukryte</param>
        /// <param name="excludeImage">Czy wykluczyć obrazki towarów</param>
        public static MaterialsDictionaryProvider GetMaterialsProvider(IEnumerable<int> idTowarow, bool excludeHidden = true, bool excludeImage = false)
        {
            return new MaterialsDictionaryProvider(idTowarow, excludeHidden, excludeImage);
        }

        /// <summary>
        /// Marks a document as sent by setting a bit column to true. Each supported document kind
        /// has its own navigator and column name; proforma invoices reuse KF_Wyslano through their
        /// own navigator. Any other RodzajDokumentu value matches no branch and changes nothing.
        /// </summary>
        public static void WyslanoMailem(RodzajDokumentu rodzajDokumentu, int id)
        {
            if (rodzajDokumentu == RodzajDokumentu.FakturaSprzedazy)
            {
                using (var db = new NavBDFakturySprzedazy(string.Empty))
                {
                    db.UstawPoleBitowe(id, "KF_Wyslano", true);
                }
            }
            else if (rodzajDokumentu == RodzajDokumentu.Rachunek)
            {
                using (var db = new NavBDRachunki(string.Empty))
                {
                    db.UstawPoleBitowe(id, "RH_Wyslano", true);
                }
            }
            else if (rodzajDokumentu == RodzajDokumentu.FakturaProforma)
            {
                using (var db = new NavBDFakturyProforma())
                {
                    db.UstawPoleBitowe(id, "KF_Wyslano", true);
                }
            }
            else if (rodzajDokumentu == RodzajDokumentu.Zlecenie)
            {
                using (var db = new NavBDZlecenia(true))
                {
                    db.UstawPoleBitowe(id, "ZLE_Wyslano", true);
                }
            }
        }

        /// <summary>
        /// Sprawdza czy wybrany numer zamówienia istnieje dodatkowo w wybranym podmiocie
        /// </summary>
        public static bool ZamowienieIstniejeNumer(int idPodmiotu, string numer)
        {
            return ZamowienieHelper.IstniejeNumer(idPodmiotu, numer);
        }

        /// <summary>
        /// Zapisuje mail w bazie danych
        /// </summary>
        /// <param name="mail">Zawartość maila</param>
        /// <returns>Zawartość maila odczytana z bazy danych po zapisie</returns>
        public static CMail ZapiszMail(CMail mail)
        {
            using (var navMail = new NavBDMaile(false))
            {
                DataRow row;

                // An ID of zero or below means the mail is not stored yet, so a fresh row is
                // appended to the empty table from GetEmptyDataSet; otherwise the stored row is
                // loaded for editing.
                if (mail.ID <= 0)
                {
                    DataTable data = navMail.GetEmptyDataSet().Tables[0];
                    row = data.NewRow();
                    data.Rows.Add(row);
                }
                else
                {
                    row = navMail.GetRow(mail.ID).Tables[0].Rows[0];
                }

                // Recomputed from the list before writing, because DajMail(DataRow) loads
                // attachments only when this flag is true; a stale false would drop the
                // attachments on the read-back below.
                mail.MaZalaczniki = mail.Zalaczniki.Count > 0;

                CMail.WriteRow(mail, row);
                // Persists the single mail row before attachments are touched, so the mail exists
                // when its attachment rows are saved.
                navMail.UpdateData();
            }

            using (var navZalacznikow = new NavBDMaileZalaczniki())
            {
                // Loads the stored attachment rows by the mail Guid, the same value that new rows
                // receive in ZM_GuidMaila.
                DataTable rows = navZalacznikow.DajZalaczniki(mail.Guid).Tables[0];

                foreach (var item in mail.Zalaczniki)
                {
                    var mailZalacznik = (CMailZalacznik)item;
                    // Attachments are matched by their own Guid, not by name, so a renamed
                    // attachment updates its existing row.
                    var row = rows.Rows.OfType<DataRow>().FirstOrDefault(t => DataGettingHelper.ToGuid(t["ZM_Guid"], null) == mailZalacznik.Guid);

                    if (row == null)
                    {
                        var newRow = rows.NewRow();
                        newRow["ZM_GuidMaila"] = mail.Guid;
                        newRow["ZM_Guid"] = mailZalacznik.Guid;
                        newRow["ZM_Nazwa"] = mailZalacznik.Nazwa;
                        // Files are stored zipped, and ZM_EksportujSie is set to 1 only on newly
                        // inserted rows.
                        newRow["ZM_Plik"] = ZipHelper.ZipToBytes(mailZalacznik.Plik);
                        newRow["ZM_Usuniety"] = mailZalacznik.Usuniety;
                        newRow["ZM_EksportujSie"] = 1;

                        rows.Rows.Add(newRow);
                    }
                    else
                    {
                        string nazwa = DataGettingHelper.ToString(row["ZM_Nazwa"]);
                        byte[] plik = DataGettingHelper.ToByteArray(row["ZM_Plik"]);

                        if (nazwa != mailZalacznik.Nazwa)
                        {
                            row["ZM_Nazwa"] = mailZalacznik.Nazwa;
                        }

                        // The current file is zipped and compared byte by byte with the stored
                        // value, so ZM_Plik is rewritten only when the zipped content differs.
                        var plikZip = ZipHelper.ZipToBytes(mailZalacznik.Plik);

                        if (!ByteArraysEqual(plik, plikZip))
                        {
                            row["ZM_Plik"] = plikZip;
                        }

                        // The deleted flag is copied every time, whether or not it changed.
                        row["ZM_Usuniety"] = mailZalacznik.Usuniety;
                    }
                }

                // Removes stored rows whose Guid is no longer in mail.Zalaczniki, and ToArray
                // takes a snapshot first because Delete can change Rows during the loop. For
                // example, if A and B are stored and the mail lists B and C, then C is inserted, B
                // is updated and A is deleted.
                foreach (var row in rows.Rows.OfType<DataRow>().Where(t => !mail.Zalaczniki.Exists(z => z.Guid == DataGettingHelper.ToGuid(t["ZM_Guid"], null))).ToArray())
                {
                    row.Delete();
                }

                navZalacznikow.UpdateData();
            }

            // Re-reads by Guid so the caller gets the mail as the database now holds it rather
            // than the object passed in.
            return DajMail(mail.Guid);
        }

        /// <summary>
        /// Two nulls count as equal and a single null as different; otherwise the lengths are
        /// compared, then each byte, stopping at the first mismatch.
        /// </summary>
        private static bool ByteArraysEqual(byte[] a, byte[] b)
        {
            if (a == null && b == null)
                return true;

            if (a == null || b == null)
                return false;

            if (a.Length != b.Length)
                return false;

            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Shared loading path for both public DajMail overloads and for ZapiszMail. The mail
        /// fields come from the row, and attachments are queried by the mail Guid only when
        /// MaZalaczniki is true; otherwise no attachment query runs.
        /// </summary>
        private static CMail DajMail(DataRow row)
        {
            var mail = CMail.ReadRow(row);

            if (mail.MaZalaczniki)
            {
                using (var navZalacznikow = new NavBDMaileZalaczniki())
                {
                    var zalaczniki = navZalacznikow.DajZalaczniki(mail.Guid);

                    foreach (DataRow rowZalacznik in zalaczniki.Tables[0].Rows)
                    {
                        var zalacznik = CMailZalacznik.ReadRow(rowZalacznik);

                        mail.Zalaczniki.Add(zalacznik);
                    }
                }
            }

            return mail;
        }

        /// <summary>
        /// Sprawdza, czy dany szablon istnieje
        /// </summary>
        /// <param name="idSzablonu">ID szablonu</param>
        public static bool SzablonIstnieje(int idSzablonu)
        {
            using (var navigator = new CBDBase())
            {
                // The EXISTS subquery yields 1 when a Szablony row with this SZ_ID exists and 0
                // otherwise, and only a result of 1 counts as existing.
                int result = DataGettingHelper.ToInt(navigator.ExecuteScalar(string.Format(@"SELECT TOP (1) CAST(CASE WHEN EXISTS(SELECT 1 FROM [dbo].[Szablony] (NOLOCK) WHERE [SZ_ID] = {0}) THEN 1 ELSE 0 END AS INT) AS [Istnieje]", idSzablonu)), 0);

                return result == 1;
            }
        }

        #endregion Methods
    }
}
