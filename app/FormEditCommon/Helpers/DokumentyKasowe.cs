using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using BaseClasses.Enums;
using DatabaseLibraries;
using BaseClasses.Helpers;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using BaseClasses;
using FormEditCommon.Model;

namespace FormEditCommon.Helpers
{
    /// <summary>
    /// Metody, wykorzystywane we wszystkich oknach dokumentow kasowych - moga zmieniac miejsce w przyszlosci
    /// </summary>
    public static class DokumentyKasowe
    {
        /// <summary>
        /// Sprawdza czy istnieje plik KP o danym Id
        /// </summary>
        /// <param name="idKP">Id pliku KP</param>
        public static bool CzyIstniejeKP(int idKP)
        {
            using (NavBDDokumentyKP db = new NavBDDokumentyKP())
            {
                return db.Exists(idKP);
            }
        }

        /// <summary>
        /// Sprawdza czy istnieje dokument KP do faktury o danym Id
        /// </summary>
        /// <param name="idFaktury">Id faktury</param>
        public static bool CzyIstniejeKPDoFaktury(int idFaktury)
        {
            using (NavBDDokumentyKP db = new NavBDDokumentyKP())
            {
                return db.Exists("IDFaktury", idFaktury);
            }
        }

        /// <summary>
        /// Sprawdza czy istnieje dokument KP do faktury o danym Id
        /// </summary>
        /// <param name="idFaktury">Id faktury</param>
        public static bool CzyIstniejeKPDoFakturyZProformy(int idFaktury)
        {
            using (NavBDDokumentyKP db = new NavBDDokumentyKP())
            {
                // Two SQL variants are passed: the first skips rows flagged Usuniety, the second
                // ignores that flag; which one runs is decided inside ExecuteScalar, so both must
                // stay in step if the table or the parameter name changes.
                return DataGettingHelper.ToBool(db.ExecuteScalar("exists(SELECT * FROM DokumentyKP WHERE IDProformy = @IDSprzedazy AND Usuniety = 0 )", "exists(SELECT * FROM DokumentyKP WHERE IDProformy = @IDSprzedazy)", SqlDbType.Int, idFaktury));
            }
        }

        /// <summary>
        /// Sprawdza czy istnieje dokument KP do paragonu o danym Id
        /// </summary>
        /// <param name="idParagonu">Id paragonu</param>
        public static bool CzyIstniejeKPDoParagonuZProformy(int idParagonu)
        {
            using (NavBDDokumentyKP db = new NavBDDokumentyKP())
            {
                // Same check as for invoices but through the @IDSprzedazyParagon parameter; the
                // value is still compared against IDProformy, so the caller must pass the pro
                // forma id.
                return DataGettingHelper.ToBool(db.ExecuteScalar("exists(SELECT * FROM DokumentyKP WHERE IDProformy = @IDSprzedazyParagon AND Usuniety = 0 )", "exists(SELECT * FROM DokumentyKP WHERE IDProformy = @IDSprzedazyParagon)", SqlDbType.Int, idParagonu));
            }
        }

        /// <summary>
        /// Sprawdza czy istnieje dokument KP do paragonu o danym Id
        /// </summary>
        /// <param name="idParagonu">Id paragonu</param>
        public static bool CzyIstniejeKPDoParagonu(int idParagonu)
        {
            using (NavBDDokumentyKP db = new NavBDDokumentyKP())
            {
                return db.Exists("IDSprzedazyParagon", idParagonu);
            }
        }

        /// <summary>
        /// Sprawdza czy istnieje plik KW o danym Id
        /// </summary>
        /// <param name="idKW">Id pliku KW</param>
        public static bool CzyIstniejeKW(int idKW)
        {
            using (NavBDDokumentyKW db = new NavBDDokumentyKW())
            {
                return db.Exists(idKW);
            }
        }

        /// <summary>
        /// Drukuje KP o podanym ID
        /// </summary>
        /// <param name="idKP">Id KP do DrukujKP</param>
        public static bool DrukujKP(int idKP)
        {
            try
            {
                using (var drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    // The print status is set only when the printer reports Success; a cancelled
                    // or failed preview leaves the flag untouched and returns false.
                    if (drukarnia.WydrukKP(idKP, Wydruki.Drukarnia.PrintAction.Preview, -1) == Wydruki.Drukarnia.PrintActionResult.Success)
                    {
                        // The status update is inside the try block, so a database error here is
                        // reported through ErrorHelper and the method returns false even though
                        // the document was already shown.
                        UstawStatusWydrukuKP(idKP, true);
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception E)
            {
                ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Wydrukowanie KP o wskazanych numerach ID
        /// </summary>
        /// <param name="idKP">Numery ID dokumentów KP do wydrukowania</param>
        /// <returns></returns>
        public static bool DrukujKP(int[] idKP)
        {
            try
            {
                using (var drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    // The whole batch succeeds or fails as one; there is no per-document result,
                    // so on Success every id in the array is marked as printed.
                    if (drukarnia.BatchPrintKP(idKP, Wydruki.Drukarnia.PrintAction.Preview) == Wydruki.Drukarnia.PrintActionResult.Success)
                    {
                        // One connection is shared for all status updates instead of opening one
                        // per id through UstawStatusWydrukuKP.
                        using (NavBDDokumentyKP db = new NavBDDokumentyKP())
                        {
                            // An empty array prints nothing and updates nothing, and the result
                            // depends only on what BatchPrintKP returns for it.
                            foreach (int id in idKP)
                                db.UstawStatusWydruku(id, true);
                        }
                        return true;
                    }

                    return false;
                }
            }
            catch (Exception E)
            {
                ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Drukuje KW o podanym ID
        /// </summary>
        /// <param name="idKW">Id KW do DrukujKW</param>
        public static bool DrukujKW(int idKW)
        {
            try
            {
                using (var drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    // Mirrors DrukujKP for payouts: the printed flag is set only after a
                    // successful preview.
                    if (drukarnia.WydrukKW(idKW, Wydruki.Drukarnia.PrintAction.Preview, -1) == Wydruki.Drukarnia.PrintActionResult.Success)
                    {
                        UstawStatusWydrukuKW(idKW, true);
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception E)
            {
                ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Drukuje KW o wskazanych Id
        /// </summary>
        /// <param name="idKW">Id KW do drukowania</param>
        /// <returns></returns>
        public static bool DrukujKW(int[] idKW)
        {
            try
            {
                using (var drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    // Mirrors the KP batch: after a successful batch every id is marked as
                    // printed, with no per-document result.
                    if (drukarnia.BatchPrintKW(idKW, Wydruki.Drukarnia.PrintAction.Preview) == Wydruki.Drukarnia.PrintActionResult.Success)
                    {
                        using (NavBDDokumentyKW db = new NavBDDokumentyKW())
                        {
                            foreach (int id in idKW)
                                db.UstawStatusWydruku(id, true);
                        }
                        return true;
                    }

                    return false;
                }
            }
            catch (Exception E)
            {
                ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Ustawia status wydruku KP o podanym Id
        /// </summary>
        /// <param name="idKP">Id bazy danych drukowanego pliku kp</param>
        /// <param name="wydrukowany">Wartosc true - wydrukowany; false - nie drukowany</param>
        public static void UstawStatusWydrukuKP(int idKP, bool wydrukowany)
        {
            using (NavBDDokumentyKP db = new NavBDDokumentyKP())
            {
                db.UstawStatusWydruku(idKP, wydrukowany);
            }
        }

        /// <summary>
        /// Ustawia status wydruku KW o podanym Id
        /// </summary>
        /// <param name="idKW">Id bazy danych drukowanego pliku kw</param>
        /// <param name="wydrukowany">Wartosc true - wydrukowany; false - nie drukowany</param>
        public static void UstawStatusWydrukuKW(int idKW, bool wydrukowany)
        {
            using (NavBDDokumentyKW db = new NavBDDokumentyKW())
            {
                db.UstawStatusWydruku(idKW, wydrukowany);
            }
        }

        /// <summary>
        /// Usuwa dokumenty kasowe powiązane z dokumentem sprzedaży lub zakupu o podanym id
        /// </summary>
        /// <param name="idDokumentu">Id dokumentu SSZor</param>
        /// <param name="rodzajDokumentu">Rodzaj dokumentu SSZor</param>
        /// <param name="usunDokument">Wartość true - usunie rekordy w bazie, false - usunie tylko wskazanie do dokumentu</param>
        public static void Usun(RodzajDokumentu rodzajDokumentu, int idDokumentu, bool usunDokument)
        {
            // true removes the cash documents themselves, false only detaches them from the sale
            // or purchase document and keeps them.
            if (usunDokument)
                UsunDokumentyKasoweDoDokumentu(idDokumentu, rodzajDokumentu);
            else
                UsunPowiazanieDokumentowKasowych(idDokumentu, rodzajDokumentu);
        }

        /// <summary>
        /// Usuwa dokumenty kasowe powiązane z dokumentem sprzedaży lub zakupu o podanym id
        /// </summary>
        /// <param name="idDokumentu">Id dokumentu SSZor</param>
        /// <param name="rodzajDokumentu">Rodzaj dokumentu SSZor</param>
        public static void UsunDokumentyKasoweDoDokumentu(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            // KP and KW are handled on separate connections with no shared transaction; if the KW
            // step fails, the KP documents already changed stay changed.
            using (NavBDDokumentyKP db1 = new NavBDDokumentyKP())
            {
                db1.UsunKPDoDokumentu(idDokumentu, rodzajDokumentu);
            }

            using (NavBDDokumentyKW db2 = new NavBDDokumentyKW())
            {
                db2.UsunKWDoDokumentu(idDokumentu, rodzajDokumentu);
            }
        }

        /// <summary>
        /// Usuwa powiązanie dokumentu kasowego z dokumentem Sprzedaży/Zakupu o podanym id
        /// </summary>
        /// <param name="idDokumentu">Id dokumentu SSZor</param>
        /// <param name="rodzajDokumentu">Rodzaj dokumentu SSZor</param>
        public static void UsunPowiazanieDokumentowKasowych(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            // Unlinking follows the same order and has the same lack of atomicity as deletion: KP
            // first, then KW.
            using (NavBDDokumentyKP db1 = new NavBDDokumentyKP())
            {
                db1.UsunPowiazanieKPZDokumentem(idDokumentu, rodzajDokumentu);
            }

            using (NavBDDokumentyKW db2 = new NavBDDokumentyKW())
            {
                db2.UsunPowiazanieKWZDokumentem(idDokumentu, rodzajDokumentu);
            }
        }

        /// <summary>
        /// Usuwa KP o podanym Id
        /// </summary>
        /// <param name="idKP">Id KP do usunięcia</param>
        public static void UsunKP(int idKP)
        {
            using (NavBDDokumentyKP db = new NavBDDokumentyKP())
            {
                db.UsunKP(idKP);
            }
        }

        /// <summary>
        /// Usuwa KW o podanym Id
        /// </summary>
        /// <param name="idKW">Id KW do usunięcia</param>
        public static void UsunKW(int idKW)
        {
            using (NavBDDokumentyKW db = new NavBDDokumentyKW())
            {
                db.UsunKW(idKW);
            }
        }

        /// <summary>
        /// Tworzy Dokument KP 
        /// </summary>
        /// <param name="r">Obiekt z danymi rozliczenia</param>
        public static DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW.DokumentKP UtworzKP(Rozliczenie r)
        {
            // The new document takes all its values from the settlement; the audit fields (DC*,
            // DM*) and DataUtworzenia use the local time at the moment each line runs and the
            // current user profile.
            DokumentKP dokumentKP = DokumentKP.UtworzNowy();
            dokumentKP.Dokument.IDPodmiotu = r.IDPodmiotu;
            dokumentKP.Dokument.GuidLiniiNumeracji = r.GuidLiniiNumeracji;

            // DataWplaty is the settlement date, not the creation time, so a document can be dated
            // differently from when it was entered.
            dokumentKP.Dokument.IDKasy = r.KasaID;
            dokumentKP.Dokument.DataWplaty = r.Data;
            dokumentKP.Dokument.DataUtworzenia = DateTime.Now;
            dokumentKP.Dokument.DoFaktury = r.DoFaktury;
            dokumentKP.Dokument.DoKorekty = r.DoKorekty;
            dokumentKP.Dokument.DoKorektyZakupu = r.DoKorektyZakupu;
            dokumentKP.Dokument.DoFakturyZakupu = r.DoFakturyZakupu;
            dokumentKP.Dokument.DoFakturyMarza = r.DoFakturyMarza;
            dokumentKP.Dokument.DoFakturyRR = r.DoFakturyRR;
            dokumentKP.Dokument.DoKoncowej = r.DoFakturyKoncowej;
            dokumentKP.Dokument.DoZaliczki = r.DoFakturyZaliczkowej;
            dokumentKP.Dokument.DoRachunku = r.DoRachunku;
            // DoProformy and DoParagonu are set only on KP; UtworzKW has no such fields.
            dokumentKP.Dokument.DoProformy = r.DoProformy;
            dokumentKP.Dokument.DoParagonu = r.DoParagonu;
            dokumentKP.Dokument.KtoWystawilID = r.DokumentWystawilID;
            dokumentKP.Dokument.KtoWystawil = r.DokumentWystawil;
            dokumentKP.Dokument.KtoWplacilID = r.IDKontrahenta;
            dokumentKP.Dokument.KtoWplacil = r.DokumentOdebral;
            // Wartosc is taken directly from Wplata with no sign change; the same field feeds the
            // KW amount.
            dokumentKP.Dokument.Wartosc = r.Wplata;
            dokumentKP.Dokument.SymbolWaluty = r.SymbolWaluty;
            dokumentKP.Dokument.KursWaluty = r.KursWaluty;
            dokumentKP.Dokument.TytulWplaty = r.Tytul;
            dokumentKP.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKP;
            dokumentKP.Dokument.Usuniety = false;
            dokumentKP.Dokument.Wydrukowany = false;
            // Typ is always 1 for documents created here.
            dokumentKP.Dokument.Typ = 1;
            dokumentKP.Dokument.DCDate = DateTime.Now;
            dokumentKP.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKP.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            dokumentKP.Dokument.DMDate = DateTime.Now;
            dokumentKP.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKP.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            // The returned object comes from Zapisz and not from the local variable, so callers
            // should use it for any id assigned on save.
            return DokumentKP.Zapisz(dokumentKP);
        }

        /// <summary>
        /// Zbiera dane o KW z formularza S_RozliczenieKasjera i wprowadza ja do elementu tabeli DokumentyKW
        /// </summary>
        /// <param name="r">Obiekt z danymi rozliczenia</param>
        public static DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW.DokumentKW UtworzKW(Rozliczenie r)
        {           
            DokumentKW dokumentKW = DokumentKW.UtworzNowy();
            dokumentKW.Dokument.IDPodmiotu = r.IDPodmiotu;
            dokumentKW.Dokument.GuidLiniiNumeracji = r.GuidLiniiNumeracji;

            dokumentKW.Dokument.IDKasy = r.KasaID;
            dokumentKW.Dokument.DataWyplaty = r.Data;
            dokumentKW.Dokument.DataUtworzenia = DateTime.Now;
            dokumentKW.Dokument.DoFaktury = r.DoFaktury;
            dokumentKW.Dokument.DoKorekty = r.DoKorekty;
            dokumentKW.Dokument.DoKorektyZakupu = r.DoKorektyZakupu;
            dokumentKW.Dokument.DoFakturyZakupu = r.DoFakturyZakupu;
            dokumentKW.Dokument.DoFakturyMarza = r.DoFakturyMarza;
            dokumentKW.Dokument.DoFakturyRR = r.DoFakturyRR;
            dokumentKW.Dokument.DoKoncowej = r.DoFakturyKoncowej;
            dokumentKW.Dokument.DoZaliczki = r.DoFakturyZaliczkowej;
            dokumentKW.Dokument.DoRachunku = r.DoRachunku;
            dokumentKW.Dokument.KtoWystawilID = r.DokumentWystawilID;
            dokumentKW.Dokument.KtoWystawil = r.DokumentWystawil;

            // The contractor becomes the recipient (KtoOtrzymal), while in KP the same fields fill
            // the payer.
            dokumentKW.Dokument.KtoOtrzymalID = r.IDKontrahenta;
            dokumentKW.Dokument.KtoOtrzymal = r.DokumentOdebral;

            // The payout amount also comes from Wplata, the same settlement field KP uses for its
            // payment.
            dokumentKW.Dokument.Wartosc = r.Wplata;
            dokumentKW.Dokument.SymbolWaluty = r.SymbolWaluty;
            dokumentKW.Dokument.KursWaluty = r.KursWaluty;
            dokumentKW.Dokument.TytulWyplaty = r.Tytul;
            dokumentKW.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKW;
            dokumentKW.Dokument.Usuniety = false;
            dokumentKW.Dokument.Wydrukowany = false;
            dokumentKW.Dokument.Typ = 1;
            dokumentKW.Dokument.DCDate = DateTime.Now;
            dokumentKW.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKW.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            dokumentKW.Dokument.DMDate = DateTime.Now;
            dokumentKW.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKW.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;

            return DokumentKW.Zapisz(dokumentKW);
        }

        /// <summary>
        /// Zapisuje KP o podanym Id do PDF
        /// </summary>
        /// <param name="idKP">Id KP</param>
        public static void ZapiszKPDoPDF(int idKP)
        {
            // The document is loaded only to build the default file name from NrDokumentu; the
            // export itself reads it again by id.
            DokumentKP dokumentKP = DokumentKP.WczytajDokument(idKP);

            using (DialogsCommon.FileDialogs.SavePdfFileDialog saveFile = new DialogsCommon.FileDialogs.SavePdfFileDialog())
            {
                saveFile.FileName = "KP_" + dokumentKP.Dokument.NrDokumentu + ".pdf";

                // Nothing is exported when the dialog is cancelled, and the print status is never
                // changed by an export.
                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                    {
                        // ExportFileName has to be set before WydrukKP with PrintAction.Export,
                        // which writes to that path.
                        drukarnia.ExportFileName = saveFile.FileName;
                        drukarnia.WydrukKP(idKP, Wydruki.Drukarnia.PrintAction.Export,
                            -1);
                    }
                }
            }
        }

        /// <summary>
        /// Zapisuje KW o podanym Id do PDF
        /// </summary>
        /// <param name="idKW">Id KW</param>
        public static void ZapiszKWDoPDF(int idKW)
        {
            // The KW is loaded for the same reason as in the KP export: only to build the default
            // file name.
            DokumentKW dokumentKW = DokumentKW.WczytajDokument(idKW);

            using (DialogsCommon.FileDialogs.SavePdfFileDialog saveFile = new DialogsCommon.FileDialogs.SavePdfFileDialog())
            {
                saveFile.FileName = "KW_" + dokumentKW.Dokument.NrDokumentu + ".pdf";

                if (saveFile.ShowDialog() == DialogResult.OK)
                {
                    using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                    {
                        drukarnia.ExportFileName = saveFile.FileName;
                        drukarnia.WydrukKW(idKW, Wydruki.Drukarnia.PrintAction.Export,
                            -1);
                    }
                }
            }
        }
    }
}
