/*
 * Static helpers for KP and KW cash documents. They check whether a document exists, print it and
 * then mark it printed, delete a source document's cash documents or only unlink them, create a
 * document from a Rozliczenie, and export one to PDF. Each method opens its own NavBDDokumentyKP,
 * NavBDDokumentyKW or Drukarnia in a using block and disposes it before returning, so no
 * connection or state is shared between calls. The print methods catch every exception, pass it to
 * ErrorHelper and return false. A document is marked printed only after the printer reports
 * Poprawny.
 */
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
    public static class DokumentyKasowe
    {
        /// <summary>
        /// Looks up a KP by its own id.
        /// </summary>
        public static bool CzyIstniejeKP(int idKP)
        {
            using (var navBD = new NavBDDokumentyKP())
            {
                return navBD.Exists(idKP);
            }
        }

        /// <summary>
        /// True when any KP has its ID_DOK_SPRZEDAZY column equal to the given id.
        /// </summary>
        public static bool CzyIstniejeKPDoFaktury(int idFaktury)
        {
            using (var navBDDoIstnienia = new NavBDDokumentyKP())
            {
                return navBDDoIstnienia.Exists(@"ID_DOK_SPRZEDAZY", idFaktury);
            }
        }

        /// <summary>
        /// Counts KP rows whose ID_DOK_SPRZEDAZY is an ID from dok_sprzedazy_pozycje rows with
        /// zrodlo_id equal to the argument and id_rodzaj = 1. The count is turned into a bool by
        /// DataGettingHelper.ToBool. The single ? placeholder is bound by position to the value
        /// passed with the name id_dok_sprzedazy.
        /// </summary>
        public static bool CzyIstniejeKPDoFakturyZProformy(int idFaktury)
        {
            using (var navBDDoIstnienia = new NavBDDokumentyKP())
            {
                return DataGettingHelper.ToBool(navBDDoIstnienia.ExecuteScalar(@"SELECT COUNT(1) FROM dok_kp WHERE ID_DOK_SPRZEDAZY IN (SELECT ID FROM dok_sprzedazy_pozycje WHERE zrodlo_id = ? AND id_rodzaj = 1);", "id_dok_sprzedazy", SqlDbType.Int, idFaktury));
            }
        }

        /// <summary>
        /// Same query as CzyIstniejeKPDoFakturyZProformy; the only difference is the id_rodzaj
        /// filter, which is 2 here.
        /// </summary>
        public static bool CzyIstniejeKPDoParagonuZProformy(int idParagonu)
        {
            using (var navBDDoIstnienia = new NavBDDokumentyKP())
            {
                return DataGettingHelper.ToBool(navBDDoIstnienia.ExecuteScalar(@"SELECT COUNT(1) FROM dok_kp WHERE ID_DOK_SPRZEDAZY IN (SELECT ID FROM dok_sprzedazy_pozycje WHERE zrodlo_id = ? AND id_rodzaj = 2);", "id_dok_sprzedazy", SqlDbType.Int, idParagonu));
            }
        }

        /// <summary>
        /// Runs the same column check as CzyIstniejeKPDoFaktury; only the name and parameter
        /// differ.
        /// </summary>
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
        /// Prints without asking (BezPytania). A result other than Poprawny and a thrown exception
        /// both end in false, so the caller cannot tell a refused print from an error.
        /// </summary>
        public static bool DrukujKP(int idKP)
        {
            try
            {
                using (var drukarnia = new Drukarnia(WaitMessage.WindowsZamiastHourglass))
                {
                    if (drukarnia.WydrukKP(idKP, Drukarnia.PrintAction.BezPytania) == Drukarnia.PrintActionResult.Poprawny)
                    {
                        // This call is still inside the try block, so if the status update throws
                        // after a successful print, the method returns false.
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
        /// Prints all ids with one BatchPrintKP call, then marks each one printed through a single
        /// shared accessor. An empty array reaches the printer unchanged and then updates nothing.
        /// If an update throws partway through, the ids before it stay marked and the method
        /// returns false.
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
        /// KW counterpart of the single-id DrukujKP, with the same Poprawny check and the same
        /// exception handling.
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
        /// KW counterpart of the batch DrukujKP; statuses are set one id at a time through one
        /// NavBDDokumentyKW.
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

        /// <summary>
        /// Writes the printed flag in either direction, so passing false clears it.
        /// </summary>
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
        /// When usunDokument is true, the KP and KW documents tied to the source document are
        /// deleted. When it is false, only their link to it is removed and the cash documents
        /// remain. The parameter order differs from the two callees, which take the id first.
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
        /// KP documents are handled before KW, each through its own accessor. If the KW step
        /// throws, the KP call has already been issued.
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
        /// Same two-step order as UsunDokumentyKasoweDoDokumentu, but it only removes the link.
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
        /// Copies the settlement's flags, payer, issuer, amount, currency and title into a new KP.
        /// It then fills the default template, the flags and the audit fields from the current user
        /// profile. It returns whatever DokumentKP.Zapisz returns. DateTime.Now is read separately
        /// for each timestamp, so the values can differ slightly.
        /// </summary>
        public static DokumentKP UtworzKP(Rozliczenie r)
        {
            var dokumentKP = DokumentKP.UtworzNowy();
            dokumentKP.Dokument.IDPodmiotu = r.IDPodmiotu;
            dokumentKP.Dokument.IDKasy = r.KasaID;
            dokumentKP.Dokument.DataWplaty = r.Data;
            dokumentKP.Dokument.DataUtworzenia = System.DateTime.Now;
            dokumentKP.Dokument.DoFaktury = r.DoFaktury;
            dokumentKP.Dokument.DoKorekty = r.DoKorekty;
            dokumentKP.Dokument.DoKorektyZakupu = r.DoKorektyZakupu;
            dokumentKP.Dokument.DoFakturyZakupu = r.DoFakturyZakupu;
            dokumentKP.Dokument.DoFakturyMarza = r.DoFakturyMarza;
            dokumentKP.Dokument.DoFakturyRR = r.DoFakturyRR;
            dokumentKP.Dokument.DoKoncowej = r.DoFakturyKoncowej;
            dokumentKP.Dokument.DoZaliczki = r.DoFakturyZaliczkowej;
            dokumentKP.Dokument.DoRachunku = r.DoRachunku;
            dokumentKP.Dokument.DoProformy = r.DoProformy;
            dokumentKP.Dokument.DoParagonu = r.DoParagonu;
            dokumentKP.Dokument.KtoWystawilID = r.DokumentWystawilID;
            dokumentKP.Dokument.KtoWystawil = r.DokumentWystawil;
            // The payer id comes from IDKontrahenta, but the payer name comes from
            // DokumentOdebral.
            dokumentKP.Dokument.KtoWplacilID = r.IDKontrahenta;
            dokumentKP.Dokument.KtoWplacil = r.DokumentOdebral;
            dokumentKP.Dokument.Wartosc = r.Wplata;
            dokumentKP.Dokument.SymbolWaluty = r.SymbolWaluty;
            dokumentKP.Dokument.KursWaluty = r.KursWaluty;
            dokumentKP.Dokument.TytulWplaty = r.Tytul;
            dokumentKP.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKP;
            dokumentKP.Dokument.Usuniety = false;
            dokumentKP.Dokument.Wydrukowany = false;
            dokumentKP.Dokument.Typ = 1;
            dokumentKP.Dokument.DCDate = System.DateTime.Now;
            dokumentKP.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKP.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            dokumentKP.Dokument.DMDate = System.DateTime.Now;
            dokumentKP.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKP.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            return DokumentKP.Zapisz(dokumentKP);
        }

        /// <summary>
        /// Mirrors UtworzKP for a payout: KtoOtrzymal replaces KtoWplacil and the amount still
        /// comes from r.Wplata. Unlike UtworzKP, it copies no DoProformy or DoParagonu flag.
        /// </summary>
        public static DokumentKW UtworzKW(Rozliczenie r)
        {
            var dokumentKW = DokumentKW.UtworzNowy();
            dokumentKW.Dokument.IDPodmiotu = r.IDPodmiotu;
            dokumentKW.Dokument.IDKasy = r.KasaID;
            dokumentKW.Dokument.DataWyplaty = r.Data;
            dokumentKW.Dokument.DataUtworzenia = System.DateTime.Now;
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
            dokumentKW.Dokument.KtoOtrzymalID = r.IDKontrahenta;
            dokumentKW.Dokument.KtoOtrzymal = r.DokumentOdebral;
            dokumentKW.Dokument.Wartosc = r.Wplata;
            dokumentKW.Dokument.SymbolWaluty = r.SymbolWaluty;
            dokumentKW.Dokument.KursWaluty = r.KursWaluty;
            dokumentKW.Dokument.TytulWyplaty = r.Tytul;
            dokumentKW.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKW;
            dokumentKW.Dokument.Usuniety = false;
            dokumentKW.Dokument.Wydrukowany = false;
            dokumentKW.Dokument.Typ = 1;
            dokumentKW.Dokument.DCDate = System.DateTime.Now;
            dokumentKW.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKW.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            dokumentKW.Dokument.DMDate = System.DateTime.Now;
            dokumentKW.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKW.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            return DokumentKW.Zapisz(dokumentKW);
        }

        /// <summary>
        /// Loads the KP only to build the suggested file name "KP_" + NrDokumentu + ".pdf". If the
        /// dialog is cancelled, nothing is exported. The export result is not checked, the printed
        /// status is left unchanged, and exceptions are not caught here, unlike in the print
        /// methods.
        /// </summary>
        public static void ZapiszKPDoPDF(int idKP)
        {
            var dokumentKP = DokumentKP.WczytajDokument(idKP);
            using (var saveFileDialog = new SavePdfFileDialog())
            {
                saveFileDialog.FileName = @"KP_" + dokumentKP.Dokument.NrDokumentu + @".pdf";
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    using (var drukarnia = new Drukarnia(WaitMessage.WindowsZamiastHourglass))
                    {
                        // ExportFileName is assigned before WydrukKP is called with the Export
                        // action, which writes the document to that path.
                        drukarnia.ExportFileName = saveFileDialog.FileName;
                        drukarnia.WydrukKP(idKP, Drukarnia.PrintAction.Export);
                    }
                }
            }
        }

        /// <summary>
        /// KW counterpart of ZapiszKPDoPDF, using the "KW_" prefix and WydrukKW.
        /// </summary>
        public static void ZapiszKWDoPDF(int idKW)
        {
            var dokumentKW = DokumentKW.WczytajDokument(idKW);
            using (var saveFileDialog = new SavePdfFileDialog())
            {
                saveFileDialog.FileName = @"KW_" + dokumentKW.Dokument.NrDokumentu + @".pdf";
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
