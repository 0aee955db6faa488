using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DialogsCommon.FileDialogs;
using FormMain.Model;
using Wydruki;

namespace FormMain.Helpers
{
    /// <summary>
    /// Helpers for KP (cash receipt) and KW (cash payment) slips. Every method opens and disposes
    /// its own NavBD object, so this class does not group consecutive calls into one transaction.
    /// </summary>
    public static class DokumentyKasowe
    {
        public static bool CzyIstniejeKP(int idKP)
        {
            using (var navBD = new NavBDDokumentyKP())
            {
                return navBD.Exists(idKP);
            }
        }

        /// <summary>
        /// Checks the ID_DOK_SPRZEDAZY column. CzyIstniejeKPDoParagonu checks the same column, so
        /// both return the same answer for the same id.
        /// </summary>
        public static bool CzyIstniejeKPDoFaktury(int idFaktury)
        {
            using (var navBDDoIstnienia = new NavBDDokumentyKP())
            {
                return navBDDoIstnienia.Exists(@"ID_DOK_SPRZEDAZY", idFaktury);
            }
        }

        /// <summary>
        /// Looks for KP slips tied to dok_sprzedazy_pozycje rows whose zrodlo_id equals the given
        /// id and whose id_rodzaj is 1. The paragon variant differs only in using id_rodzaj = 2.
        /// DataGettingHelper.ToBool turns the COUNT result into the return value.
        /// </summary>
        public static bool CzyIstniejeKPDoFakturyZProformy(int idFaktury)
        {
            using (var navBDDoIstnienia = new NavBDDokumentyKP())
            {
                return DataGettingHelper.ToBool(navBDDoIstnienia.ExecuteScalar(@"SELECT COUNT(1) FROM dok_kp WHERE ID_DOK_SPRZEDAZY IN (SELECT ID FROM dok_sprzedazy_pozycje WHERE zrodlo_id = ? AND id_rodzaj = 1);", "id_dok_sprzedazy", SqlDbType.Int, idFaktury));
            }
        }

        public static bool CzyIstniejeKPDoParagonuZProformy(int idParagonu)
        {
            using (var navBDDoIstnienia = new NavBDDokumentyKP())
            {
                return DataGettingHelper.ToBool(navBDDoIstnienia.ExecuteScalar(@"SELECT COUNT(1) FROM dok_kp WHERE ID_DOK_SPRZEDAZY IN (SELECT ID FROM dok_sprzedazy_pozycje WHERE zrodlo_id = ? AND id_rodzaj = 2);", "id_dok_sprzedazy", SqlDbType.Int, idParagonu));
            }
        }

        public static bool CzyIstniejeKPDoParagonu(int idParagonu)
        {
            using (var navBDDoIstnienia = new NavBDDokumentyKP())
            {
                return navBDDoIstnienia.Exists("ID_DOK_SPRZEDAZY", idParagonu);
            }
        }

        public static bool CzyIstniejeKW(int idKW)
        {
            using (var navBD = new NavBDDokumentyKW())
            {
                return navBD.Exists(idKW);
            }
        }

        /// <summary>
        /// Prints one KP without asking. The printed flag is set only when the printer reports
        /// Poprawny. Any exception goes to ErrorHelper and becomes false.
        /// </summary>
        public static bool DrukujKP(int idKP)
        {
            try
            {
                using (var drukarnia = new Drukarnia(WaitMessage.WindowsZamiastHourglass))
                {
                    if (drukarnia.WydrukKP(idKP, Drukarnia.PrintAction.BezPytania) == Drukarnia.PrintActionResult.Poprawny)
                    {
                        UstawStatusWydrukuKP(idKP, true);
                        return true;
                    }

                    return false;
                }
            }
            catch (System.Exception ex)
            {
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Batch variant. The flags are written only after the whole batch reports Poprawny, one id
        /// at a time on a single navigator. If an update throws partway, the ids already updated
        /// stay marked and the method returns false.
        /// </summary>
        public static bool DrukujKP(int[] idKP)
        {
            try
            {
                using (var drukarnia = new Drukarnia(WaitMessage.WindowsZamiastHourglass))
                {
                    if (drukarnia.BatchPrintKP(idKP, Drukarnia.PrintAction.BezPytania) == Drukarnia.PrintActionResult.Poprawny)
                    {
                        using (var navBD = new NavBDDokumentyKP())
                        {
                            foreach (var idKPFor in idKP)
                            {
                                navBD.UstawStatusWydruku(idKPFor, true);
                            }
                        }

                        return true;
                    }

                    return false;
                }
            }
            catch (System.Exception ex)
            {
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Same flow as DrukujKP(int), for a KW slip.
        /// </summary>
        public static bool DrukujKW(int idKW)
        {
            try
            {
                using (var drukarnia = new Drukarnia(WaitMessage.WindowsZamiastHourglass))
                {
                    if (drukarnia.WydrukKW(idKW, Drukarnia.PrintAction.BezPytania) == Drukarnia.PrintActionResult.Poprawny)
                    {
                        UstawStatusWydrukuKW(idKW, true);
                        return true;
                    }

                    return false;
                }
            }
            catch (System.Exception ex)
            {
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        /// Same flow as DrukujKP(int[]), for KW slips.
        /// </summary>
        public static bool DrukujKW(int[] idKW)
        {
            try
            {
                using (var drukarnia = new Drukarnia(WaitMessage.WindowsZamiastHourglass))
                {
                    if (drukarnia.BatchPrintKW(idKW, Drukarnia.PrintAction.BezPytania) == Drukarnia.PrintActionResult.Poprawny)
                    {
                        using (var navBD = new NavBDDokumentyKW())
                        {
                            foreach (var idKWFor in idKW)
                            {
                                navBD.UstawStatusWydruku(idKWFor, true);
                            }
                        }

                        return true;
                    }

                    return false;
                }
            }
            catch (System.Exception ex)
            {
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        public static void UstawStatusWydrukuKP(int idKP, bool wydrukowany)
        {
            using (var navBD = new NavBDDokumentyKP())
            {
                navBD.UstawStatusWydruku(idKP, wydrukowany);
            }
        }

        public static void UstawStatusWydrukuKW(int idKW, bool wydrukowany)
        {
            using (var navBD = new NavBDDokumentyKW())
            {
                navBD.UstawStatusWydruku(idKW, wydrukowany);
            }
        }

        /// <summary>
        /// With usunDokument true, the KP and KW slips of the document are deleted. With false, the
        /// slips stay and only their link to the document is removed.
        /// </summary>
        public static void Usun(RodzajDokumentu rodzajDokumentu, int idDokumentu, bool usunDokument)
        {
            if (usunDokument)
            {
                UsunDokumentyKasoweDoDokumentu(idDokumentu, rodzajDokumentu);
            }
            else
            {
                UsunPowiazanieDokumentowKasowych(idDokumentu, rodzajDokumentu);
            }
        }

        /// <summary>
        /// KP slips are removed before KW slips. If the KW step throws, the KP deletions are not
        /// undone here.
        /// </summary>
        public static void UsunDokumentyKasoweDoDokumentu(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            using (var navBDusun = new NavBDDokumentyKP())
            {
                navBDusun.UsunKPDoDokumentu(idDokumentu, rodzajDokumentu);
            }

            using (var navBDusun = new NavBDDokumentyKW())
            {
                navBDusun.UsunKWDoDokumentu(idDokumentu, rodzajDokumentu);
            }
        }

        /// <summary>
        /// Same order and failure behaviour as UsunDokumentyKasoweDoDokumentu, but only the links
        /// are removed.
        /// </summary>
        public static void UsunPowiazanieDokumentowKasowych(int idDokumentu, RodzajDokumentu rodzajDokumentu)
        {
            using (var navBDusun = new NavBDDokumentyKP())
            {
                navBDusun.UsunPowiazanieKPZDokumentem(idDokumentu, rodzajDokumentu);
            }

            using (var navBDusun = new NavBDDokumentyKW())
            {
                navBDusun.UsunPowiazanieKWZDokumentem(idDokumentu, rodzajDokumentu);
            }
        }

        public static void UsunKP(int idKP)
        {
            using (var navBDKP = new NavBDDokumentyKP())
            {
                navBDKP.UsunKP(idKP);
            }
        }

        public static void UsunKW(int idKW)
        {
            using (var navBDKW = new NavBDDokumentyKW())
            {
                navBDKW.UsunKW(idKW);
            }
        }

        /// <summary>
        /// Builds and saves a new KP from a settlement. The creation and modification stamps get
        /// the same current user. Each DateTime.Now is read separately, so the three timestamps may
        /// differ by a few ticks. Returns whatever DokumentKP.Zapisz returns.
        /// </summary>
        public static DokumentKP UtworzKP(Rozliczenie r)
        {
            var obj = DokumentKP.UtworzNowy();
            obj.Dokument.IDPodmiotu = r.IDPodmiotu;
            obj.Dokument.IDKasy = r.KasaID;
            obj.Dokument.DataWplaty = r.Data;
            obj.Dokument.DataUtworzenia = System.DateTime.Now;
            obj.Dokument.DoFaktury = r.DoFaktury;
            obj.Dokument.DoKorekty = r.DoKorekty;
            obj.Dokument.DoKorektyZakupu = r.DoKorektyZakupu;
            obj.Dokument.DoFakturyZakupu = r.DoFakturyZakupu;
            obj.Dokument.DoFakturyMarza = r.DoFakturyMarza;
            obj.Dokument.DoFakturyRR = r.DoFakturyRR;
            obj.Dokument.DoKoncowej = r.DoFakturyKoncowej;
            obj.Dokument.DoZaliczki = r.DoFakturyZaliczkowej;
            obj.Dokument.DoRachunku = r.DoRachunku;
            obj.Dokument.DoProformy = r.DoProformy;
            obj.Dokument.DoParagonu = r.DoParagonu;
            obj.Dokument.KtoWystawilID = r.DokumentWystawilID;
            obj.Dokument.KtoWystawil = r.DokumentWystawil;
            // The payer id comes from IDKontrahenta, while the payer name comes from
            // DokumentOdebral.
            obj.Dokument.KtoWplacilID = r.IDKontrahenta;
            obj.Dokument.KtoWplacil = r.DokumentOdebral;
            obj.Dokument.Wartosc = r.Wplata;
            obj.Dokument.SymbolWaluty = r.SymbolWaluty;
            obj.Dokument.KursWaluty = r.KursWaluty;
            obj.Dokument.TytulWplaty = r.Tytul;
            obj.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKP;
            obj.Dokument.Usuniety = false;
            obj.Dokument.Wydrukowany = false;
            obj.Dokument.Typ = 1;
            obj.Dokument.DCDate = System.DateTime.Now;
            obj.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            obj.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            obj.Dokument.DMDate = System.DateTime.Now;
            obj.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            obj.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            return DokumentKP.Zapisz(obj);
        }

        /// <summary>
        /// KW counterpart of UtworzKP. Unlike UtworzKP, it does not copy DoProformy and DoParagonu.
        /// The amount still comes from r.Wplata.
        /// </summary>
        public static DokumentKW UtworzKW(Rozliczenie r)
        {
            var obj = DokumentKW.UtworzNowy();
            obj.Dokument.IDPodmiotu = r.IDPodmiotu;
            obj.Dokument.IDKasy = r.KasaID;
            obj.Dokument.DataWyplaty = r.Data;
            obj.Dokument.DataUtworzenia = System.DateTime.Now;
            obj.Dokument.DoFaktury = r.DoFaktury;
            obj.Dokument.DoKorekty = r.DoKorekty;
            obj.Dokument.DoKorektyZakupu = r.DoKorektyZakupu;
            obj.Dokument.DoFakturyZakupu = r.DoFakturyZakupu;
            obj.Dokument.DoFakturyMarza = r.DoFakturyMarza;
            obj.Dokument.DoFakturyRR = r.DoFakturyRR;
            obj.Dokument.DoKoncowej = r.DoFakturyKoncowej;
            obj.Dokument.DoZaliczki = r.DoFakturyZaliczkowej;
            obj.Dokument.DoRachunku = r.DoRachunku;
            obj.Dokument.KtoWystawilID = r.DokumentWystawilID;
            obj.Dokument.KtoWystawil = r.DokumentWystawil;
            // The recipient id comes from IDKontrahenta, while the recipient name comes from
            // DokumentOdebral.
            obj.Dokument.KtoOtrzymalID = r.IDKontrahenta;
            obj.Dokument.KtoOtrzymal = r.DokumentOdebral;
            obj.Dokument.Wartosc = r.Wplata;
            obj.Dokument.SymbolWaluty = r.SymbolWaluty;
            obj.Dokument.KursWaluty = r.KursWaluty;
            obj.Dokument.TytulWyplaty = r.Tytul;
            obj.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKW;
            obj.Dokument.Usuniety = false;
            obj.Dokument.Wydrukowany = false;
            obj.Dokument.Typ = 1;
            obj.Dokument.DCDate = System.DateTime.Now;
            obj.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            obj.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            obj.Dokument.DMDate = System.DateTime.Now;
            obj.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            obj.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            return DokumentKW.Zapisz(obj);
        }

        /// <summary>
        /// The slip is loaded only to build the default file name; for example, number 15 gives
        /// "KP_15.pdf". Cancelling the dialog exports nothing. The export result is not checked and
        /// the printed flag is left alone. Unlike the Drukuj methods, exceptions propagate.
        /// </summary>
        public static void ZapiszKPDoPDF(int idKP)
        {
            var obj = DokumentKP.WczytajDokument(idKP);
            using (var saveFileDialog = new SavePdfFileDialog())
            {
                saveFileDialog.FileName = @"KP_" + obj.Dokument.NrDokumentu + @".pdf";
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    using (var drukarnia = new Drukarnia(WaitMessage.WindowsZamiastHourglass))
                    {
                        drukarnia.ExportFileName = saveFileDialog.FileName;
                        drukarnia.WydrukKP(idKP, Drukarnia.PrintAction.Export);
                    }
                }
            }
        }

        /// <summary>
        /// Same as ZapiszKPDoPDF for a KW slip, with the "KW_" prefix.
        /// </summary>
        public static void ZapiszKWDoPDF(int idKW)
        {
            var obj = DokumentKW.WczytajDokument(idKW);
            using (var saveFileDialog = new SavePdfFileDialog())
            {
                saveFileDialog.FileName = @"KW_" + obj.Dokument.NrDokumentu + @".pdf";
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    using (var drukarnia = new Drukarnia(WaitMessage.WindowsZamiastHourglass))
                    {
                        drukarnia.ExportFileName = saveFileDialog.FileName;
                        drukarnia.WydrukKW(idKW, Drukarnia.PrintAction.Export);
                    }
                }
            }
        }
    }
}
