/*
 * Static helpers for the warehouse documents MM, PW, PZ, RW and WZ, built on the DatabaseLibraries
 * NavBDDokument* classes and the Wydruki.Drukarnia printer. The class has no fields, and each
 * method creates and disposes its own database and printer objects, so calls share no state and
 * need no set-up or order. Existence checks pass straight to the database object. The Drukuj
 * methods print first and mark documents as printed only when the printer reports Ok, while the
 * Zapisz...DoPDF methods read the document number, ask for a file name and export. The Edytuj
 * methods either open a document form or show a licence notice and return Cancel, and Usun removes
 * either the warehouse documents or only their link to a source document.
 */
using System;
using System.Windows.Forms;

namespace FormEditCommon.Helpers
{
    public static class DokumentyMagazynowe
    {
        /// <summary>
        /// Opens a PW database object just for this lookup and disposes it before returning, so the
        /// answer is whatever Exists gives for the id. The next three methods do the same for PZ,
        /// RW and WZ.
        /// </summary>
        public static bool CzyIstniejePW(int idPW)
        {
            using (DatabaseLibraries.NavBDDokumentPW ndbPW = new DatabaseLibraries.NavBDDokumentPW())
            {
                return ndbPW.Exists(idPW);
            }
        }

        public static bool CzyIstniejePZ(int idPZ)
        {
            using (DatabaseLibraries.NavBDDokumentPZ ndbPZ = new DatabaseLibraries.NavBDDokumentPZ())
            {
                return ndbPZ.Exists(idPZ);
            }
        }

        public static bool CzyIstniejeRW(int idRW)
        {
            using (DatabaseLibraries.NavBDDokumentRW ndbRW = new DatabaseLibraries.NavBDDokumentRW())
            {
                return ndbRW.Exists(idRW);
            }
        }

        public static bool CzyIstniejeWZ(int idWZ)
        {
            using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
            {
                return ndbWZ.Exists(idWZ);
            }
        }

        /// <summary>
        /// Asks NavBDDokumentWZ whether some WZ is tied to the given idFaktury. The following
        /// methods ask the same for idZamowienia, idParagonu and the PrestaShop and BaseLinker
        /// order ids, each through its own query. The PZ variant queries NavBDDokumentPZ instead.
        /// </summary>
        public static bool CzyIstniejeWZDoFaktury(int idFaktury)
        {
            using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
            {
                return ndbWZ.CzyIstniejeWZDoFaktury(idFaktury);
            }
        }

        public static bool CzyIstniejeWZDoZamowienia(int idZamowienia)
        {
            using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
            {
                return ndbWZ.CzyIstniejeWZDoZamowienia(idZamowienia);
            }
        }

        public static bool CzyIstniejePZDoZamowienia(int idZamowienia)
        {
            using (DatabaseLibraries.NavBDDokumentPZ ndbPZ = new DatabaseLibraries.NavBDDokumentPZ())
            {
                return ndbPZ.CzyIstniejePZDoZamowienia(idZamowienia);
            }
        }

        public static bool CzyIstniejeWZDoParagonu(int idParagonu)
        {
            using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
            {
                return ndbWZ.CzyIstniejeWZDoParagonu(idParagonu);
            }
        }

        public static bool CzyIstniejeWZDoZamowieniaPrestaShop(int idZamowienia)
        {
            using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
            {
                return ndbWZ.CzyIstniejeWZDoZamowieniaPrestaShop(idZamowienia);
            }
        }

        public static bool CzyIstniejeWZDoZamowieniaBaseLinker(int idZamowienia)
        {
            using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
            {
                return ndbWZ.CzyIstniejeWZDoZamowieniaBaseLinker(idZamowienia);
            }
        }

        /// <summary>
        /// Prints one MM and returns true only when WydrukMM reports Ok and the printed flag has
        /// been stored. Any exception from opening the database object, printing or storing the
        /// flag goes to ErrorHelper.HandleException and becomes false. So false covers both a print
        /// that did not return Ok and an error. The other single-document Drukuj methods have the
        /// same shape.
        /// </summary>
        public static bool DrukujMM(int id)
        {
            try
            {
                // The database object is opened before the Drukarnia and disposed after it,
                // because it is still needed after printing to store the status.
                using (DatabaseLibraries.NavBDDokumentMM ndbMM = new DatabaseLibraries.NavBDDokumentMM())
                using (Wydruki.Drukarnia D = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    // The flag is written only after an Ok result, so a print ending with any
                    // other result leaves the document's earlier print status as it was.
                    if (D.WydrukMM(id, Wydruki.Drukarnia.PrintAction.Print) == Wydruki.Drukarnia.PrintActionResult.Ok)
                    {
                        ndbMM.UstawStatusWydruku(id, true);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception E)
            {
                // By the time this handler runs, both using blocks have disposed their objects:
                // the Drukarnia first, then the database object.
                BaseClasses.Helpers.ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Prints the whole id array as one batch and only then marks the ids as printed. The flags
        /// depend on the batch result as a whole: if BatchPrintMM does not return Ok, no id in the
        /// array is marked.
        /// </summary>
        public static bool DrukujMM(int[] idMM)
        {
            try
            {
                using (DatabaseLibraries.NavBDDokumentMM ndbMM = new DatabaseLibraries.NavBDDokumentMM())
                using (Wydruki.Drukarnia D = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    if (D.BatchPrintMM(idMM, Wydruki.Drukarnia.PrintAction.Print) == Wydruki.Drukarnia.PrintActionResult.Ok)
                    {
                        // Flags are set one id at a time. If a call throws partway, ids earlier in
                        // the array stay marked and the method still returns false. Duplicates are
                        // marked once per occurrence, so {3, 7, 7} gives calls for 3, 7 and 7.
                        foreach (int idMM_ in idMM)
                            ndbMM.UstawStatusWydruku(idMM_, true);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception E)
            {
                BaseClasses.Helpers.ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Same flow as the single MM print, but using WydrukPW and the PW status.
        /// </summary>
        public static bool DrukujPW(int id)
        {
            try
            {
                using (DatabaseLibraries.NavBDDokumentPW ndbPW = new DatabaseLibraries.NavBDDokumentPW())
                using (Wydruki.Drukarnia D = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    if (D.WydrukPW(id, Wydruki.Drukarnia.PrintAction.Print) == Wydruki.Drukarnia.PrintActionResult.Ok)
                    {
                        ndbPW.UstawStatusWydruku(id, true);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception E)
            {
                BaseClasses.Helpers.ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Batch variant for PW. Statuses are written only after BatchPrintPW returns Ok for the
        /// whole array.
        /// </summary>
        public static bool DrukujPW(int[] idPW)
        {
            try
            {
                using (DatabaseLibraries.NavBDDokumentPW ndbPW = new DatabaseLibraries.NavBDDokumentPW())
                using (Wydruki.Drukarnia D = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    if (D.BatchPrintPW(idPW, Wydruki.Drukarnia.PrintAction.Print) == Wydruki.Drukarnia.PrintActionResult.Ok)
                    {
                        foreach(int idPW_ in idPW)
                            ndbPW.UstawStatusWydruku(idPW_, true);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception E)
            {
                BaseClasses.Helpers.ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Single PZ print: the status is stored only when WydrukPZ returns Ok, and errors become
        /// false.
        /// </summary>
        public static bool DrukujPZ(int id)
        {
            try
            {
                using (DatabaseLibraries.NavBDDokumentPZ ndbPZ = new DatabaseLibraries.NavBDDokumentPZ())
                using (Wydruki.Drukarnia D = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    if (D.WydrukPZ(id, Wydruki.Drukarnia.PrintAction.Print) == Wydruki.Drukarnia.PrintActionResult.Ok)
                    {
                        ndbPZ.UstawStatusWydruku(id, true);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception E)
            {
                BaseClasses.Helpers.ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Batch PZ print. As with the other batches, a status call that throws partway leaves
        /// earlier ids marked and returns false.
        /// </summary>
        public static bool DrukujPZ(int[] idPZ)
        {
            try
            {
                using (DatabaseLibraries.NavBDDokumentPZ ndbPZ = new DatabaseLibraries.NavBDDokumentPZ())
                using (Wydruki.Drukarnia D = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    if (D.BatchPrintPZ(idPZ, Wydruki.Drukarnia.PrintAction.Print) == Wydruki.Drukarnia.PrintActionResult.Ok)
                    {
                        foreach (int idPZ_ in idPZ)
                            ndbPZ.UstawStatusWydruku(idPZ_, true);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception E)
            {
                BaseClasses.Helpers.ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Single RW print, following the same Ok-then-mark order as the other Drukuj methods.
        /// </summary>
        public static bool DrukujRW(int id)
        {
            try
            {
                using (DatabaseLibraries.NavBDDokumentRW ndbRW = new DatabaseLibraries.NavBDDokumentRW())
                using (Wydruki.Drukarnia D = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    if (D.WydrukRW(id, Wydruki.Drukarnia.PrintAction.Print) == Wydruki.Drukarnia.PrintActionResult.Ok)
                    {
                        ndbRW.UstawStatusWydruku(id, true);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception E)
            {
                BaseClasses.Helpers.ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Batch RW print. The flags are written per id after one Ok result for the whole batch.
        /// </summary>
        public static bool DrukujRW(int[] idRW)
        {
            try
            {
                using (DatabaseLibraries.NavBDDokumentRW ndbRW = new DatabaseLibraries.NavBDDokumentRW())
                using (Wydruki.Drukarnia D = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    if (D.BatchPrintRW(idRW, Wydruki.Drukarnia.PrintAction.Print) == Wydruki.Drukarnia.PrintActionResult.Ok)
                    {
                        foreach (int idRW_ in idRW)
                            ndbRW.UstawStatusWydruku(idRW_, true);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception E)
            {
                BaseClasses.Helpers.ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Single WZ print: WydrukWZ, then UstawStatusWydruku on Ok.
        /// </summary>
        public static bool DrukujWZ(int id)
        {
            try
            {
                using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
                using (Wydruki.Drukarnia D = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    if (D.WydrukWZ(id, Wydruki.Drukarnia.PrintAction.Print) == Wydruki.Drukarnia.PrintActionResult.Ok)
                    {
                        ndbWZ.UstawStatusWydruku(id, true);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception E)
            {
                BaseClasses.Helpers.ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Batch WZ print. If BatchPrintWZ returns anything other than Ok, no WZ in the array is
        /// marked.
        /// </summary>
        public static bool DrukujWZ(int[] idWZ)
        {
            try
            {
                using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
                using (Wydruki.Drukarnia D = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                {
                    if (D.BatchPrintWZ(idWZ, Wydruki.Drukarnia.PrintAction.Print) == Wydruki.Drukarnia.PrintActionResult.Ok)
                    {
                        foreach (int idWZ_ in idWZ)
                            ndbWZ.UstawStatusWydruku(idWZ_, true);
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception E)
            {
                BaseClasses.Helpers.ErrorHelper.HandleException(E);
                return false;
            }
        }

        /// <summary>
        /// Opens no editor for MM. It shows the FM licence notice and always returns Cancel, so
        /// callers see the same result as a dialog the user closed.
        /// </summary>
        public static DialogResult EdytujMM(int idMM)
        {
            BaseClasses.Helpers.GlobalHelper.ShowBuyLicenceInfoFM();
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Resolves a document number within the given idPodmiotu to an MM id and hands it to
        /// EdytujMM. For an MM that exists, the result is therefore the licence notice and Cancel.
        /// </summary>
        public static DialogResult EdytujMMJesliIstnieje(int idPodmiotu, string numer)
        {
            int idMM;
            using (DatabaseLibraries.NavBDDokumentMM ndbMM = new DatabaseLibraries.NavBDDokumentMM())
            {
                // The lookup finishes and the database object is disposed before any dialog opens,
                // so nothing from it is held while the user works.
                idMM = ndbMM.DajIdDokumentu(idPodmiotu, numer);
            }
            // Ids of zero or below count as no match and return Cancel without showing any notice.
            if (idMM <= 0)
                return DialogResult.Cancel;

            return EdytujMM(idMM);
        }

        /// <summary>
        /// Shows the FP licence notice instead of an editor and always returns Cancel.
        /// EdytujPWJesliIstnieje routes here, so a PW found by its number also ends in this notice.
        /// </summary>
        public static DialogResult EdytujPW(int idPW)
        {
            BaseClasses.Helpers.GlobalHelper.ShowBuyLicenceInfoFP();
            return DialogResult.Cancel;
        }

        public static DialogResult EdytujPWJesliIstnieje(int idPodmiotu, string numer)
        {
            int idPW;
            using (DatabaseLibraries.NavBDDokumentPW ndbPW = new DatabaseLibraries.NavBDDokumentPW())
            {
                idPW = ndbPW.DajIdDokumentu(idPodmiotu, numer);
            }
            if (idPW <= 0)
                return DialogResult.Cancel;

            return EdytujPW(idPW);
        }

        /// <summary>
        /// Shows the same FP notice and returns Cancel, like EdytujPW. Unlike the PW case,
        /// EdytujPZJesliIstnieje does not call this method; it opens FDocPZ directly.
        /// </summary>
        public static DialogResult EdytujPZ(int idPZ)
        {
            BaseClasses.Helpers.GlobalHelper.ShowBuyLicenceInfoFP();
            return DialogResult.Cancel;
        }

        public static DialogResult EdytujPZJesliIstnieje(int idPodmiotu, string numer)
        {
            int idPZ;
            using (DatabaseLibraries.NavBDDokumentPZ ndbPZ = new DatabaseLibraries.NavBDDokumentPZ())
            {
                idPZ = ndbPZ.DajIdDokumentu(idPodmiotu, numer);
            }
            // A result of 0 or below ends here with Cancel. A found id such as 57 goes to
            // FDocPZ.EditDocument(57), and that call's DialogResult is returned unchanged.
            if (idPZ <= 0)
                return DialogResult.Cancel;

            return FDocPZ.EditDocument(idPZ);
        }

        /// <summary>
        /// Shows the FP licence notice and returns Cancel. EdytujRWJesliIstnieje bypasses it and
        /// opens FDocRW.
        /// </summary>
        public static DialogResult EdytujRW(int idRW)
        {
            BaseClasses.Helpers.GlobalHelper.ShowBuyLicenceInfoFP();
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Looks up the RW by idPodmiotu and numer, returns Cancel for ids of zero or below, and
        /// otherwise returns the result of FDocRW.EditDocument.
        /// </summary>
        public static DialogResult EdytujRWJesliIstnieje(int idPodmiotu, string numer)
        {
            int idRW;
            using (DatabaseLibraries.NavBDDokumentRW ndbRW = new DatabaseLibraries.NavBDDokumentRW())
            {
                idRW = ndbRW.DajIdDokumentu(idPodmiotu, numer);
            }
            if (idRW <= 0)
                return DialogResult.Cancel;

            return FDocRW.EditDocument(idRW);
        }

        /// <summary>
        /// Shows the FP licence notice and returns Cancel. EdytujWZJesliIstnieje opens FDocWZ
        /// instead of calling this method.
        /// </summary>
        public static DialogResult EdytujWZ(int idWZ)
        {
            BaseClasses.Helpers.GlobalHelper.ShowBuyLicenceInfoFP();
            return DialogResult.Cancel;
        }

        /// <summary>
        /// Same lookup-then-open flow as the RW variant, ending in FDocWZ.EditDocument for a
        /// positive id.
        /// </summary>
        public static DialogResult EdytujWZJesliIstnieje(int idPodmiotu, string numer)
        {
            int idWZ;
            using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
            {
                idWZ = ndbWZ.DajIdDokumentu(idPodmiotu, numer);
            }
            if (idWZ <= 0)
                return DialogResult.Cancel;

            return FDocWZ.EditDocument(idWZ);
        }

        /// <summary>
        /// Chooses between two actions on usunDokument. True deletes the PZ and WZ documents tied
        /// to idDokumentu; false keeps them and only removes their link to it. rodzajDokumentu is
        /// passed unchanged to both the PZ and WZ calls.
        /// </summary>
        public static void Usun(BaseClasses.Enums.RodzajDokumentu rodzajDokumentu, int idDokumentu, bool usunDokument)
        {
            if (usunDokument)
                UsunDokumentyMagazynoweDoDokumentu(idDokumentu, rodzajDokumentu);
            else
                UsunPowiazanieDokumentowMagazynowych(idDokumentu, rodzajDokumentu);
        }

        /// <summary>
        /// Works on PZ first and WZ second, each with its own database object opened and disposed
        /// in turn. Nothing is caught here, so if the PZ step throws, the WZ step does not run and
        /// the exception reaches the caller.
        /// </summary>
        public static void UsunDokumentyMagazynoweDoDokumentu(int idDokumentu, BaseClasses.Enums.RodzajDokumentu rodzajDokumentu)
        {
            using (DatabaseLibraries.NavBDDokumentPZ ndbPZ = new DatabaseLibraries.NavBDDokumentPZ())
            {
                ndbPZ.UsunPZDoDokumentu(idDokumentu, rodzajDokumentu);
            }
            using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
            {
                ndbWZ.UsunWZDoDokumentu(idDokumentu, rodzajDokumentu);
            }
        }

        /// <summary>
        /// Same PZ-then-WZ order as the delete path, but each call only removes the link between
        /// its documents and idDokumentu. An exception in the PZ step skips the WZ step.
        /// </summary>
        public static void UsunPowiazanieDokumentowMagazynowych(int idDokumentu, BaseClasses.Enums.RodzajDokumentu rodzajDokumentu)
        {
            using (DatabaseLibraries.NavBDDokumentPZ ndbPZ = new DatabaseLibraries.NavBDDokumentPZ())
            {
                ndbPZ.UsunPowiazaniePZZDokumentem(idDokumentu, rodzajDokumentu);
            }
            using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
            {
                ndbWZ.UsunPowiazanieWZZDokumentem(idDokumentu, rodzajDokumentu);
            }
        }

        /// <summary>
        /// Exports one MM to a PDF file the user picks. The document number seeds the suggested
        /// file name, the dialog decides whether anything is written, and Drukarnia runs WydrukMM
        /// in Save mode. The print result is not checked, no print status is written, and
        /// exceptions are not caught here, unlike DrukujMM.
        /// </summary>
        public static void ZapiszMMDoPDF(int idMM)
        {
            using (DatabaseLibraries.NavBDDokumentMM ndbMM = new DatabaseLibraries.NavBDDokumentMM())
            {
                // Takes the first row of the first table returned by GetRow. If that set has no
                // row, indexing Rows[0] throws before any dialog appears. The column key is the
                // same k.js(447857801) value in all five Zapisz methods.
                string numerDokumentu = ndbMM.GetRow(idMM).Tables[0].Rows[0][k.js(447857801)].ToString();
                using (DialogsCommon.FileDialogs.SavePdfFileDialog SFDPanel = new DialogsCommon.FileDialogs.SavePdfFileDialog())
                {
                    // The suggested name is the k.js(447857851) result used as a format, with the
                    // document number as its only argument. Each document kind passes its own
                    // format value at this point.
                    SFDPanel.FileName = string.Format(k.js(447857851), numerDokumentu);
                    // If the user cancels the dialog, the method returns without creating a
                    // Drukarnia, so nothing is exported.
                    if (SFDPanel.ShowDialog() == DialogResult.OK)
                    {
                        using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                        {
                            // ExportFileName is set before the Save call so that call receives the
                            // path the user chose.
                            drukarnia.ExportFileName = SFDPanel.FileName;
                            drukarnia.WydrukMM(idMM, Wydruki.Drukarnia.PrintAction.Save);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same export flow as for MM, using the PW row, the k.js(447857748) name format and
        /// WydrukPW in Save mode.
        /// </summary>
        public static void ZapiszPWDoPDF(int idPW)
        {
            using (DatabaseLibraries.NavBDDokumentPW ndbPW = new DatabaseLibraries.NavBDDokumentPW())
            {
                string numerDokumentu = ndbPW.GetRow(idPW).Tables[0].Rows[0][k.js(447857801)].ToString();
                using (DialogsCommon.FileDialogs.SavePdfFileDialog SFDPanel = new DialogsCommon.FileDialogs.SavePdfFileDialog())
                {
                    SFDPanel.FileName = string.Format(k.js(447857748), numerDokumentu);
                    if (SFDPanel.ShowDialog() == DialogResult.OK)
                    {
                        using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                        {
                            drukarnia.ExportFileName = SFDPanel.FileName;
                            drukarnia.WydrukPW(idPW, Wydruki.Drukarnia.PrintAction.Save);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// PZ export: the number comes from the PZ row, the name from the k.js(447857733) format,
        /// and the file from WydrukPZ with Save.
        /// </summary>
        public static void ZapiszPZDoPDF(int idPZ)
        {
            using (DatabaseLibraries.NavBDDokumentPZ ndbPZ = new DatabaseLibraries.NavBDDokumentPZ())
            {
                string numerDokumentu = ndbPZ.GetRow(idPZ).Tables[0].Rows[0][k.js(447857801)].ToString();
                using (DialogsCommon.FileDialogs.SavePdfFileDialog SFDPanel = new DialogsCommon.FileDialogs.SavePdfFileDialog())
                {
                    SFDPanel.FileName = string.Format(k.js(447857733), numerDokumentu);
                    if (SFDPanel.ShowDialog() == DialogResult.OK)
                    {
                        using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                        {
                            drukarnia.ExportFileName = SFDPanel.FileName;
                            drukarnia.WydrukPZ(idPZ, Wydruki.Drukarnia.PrintAction.Save);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// RW export, following the MM pattern with the k.js(447857782) name format. The print
        /// status is left untouched.
        /// </summary>
        public static void ZapiszRWDoPDF(int idRW)
        {
            using (DatabaseLibraries.NavBDDokumentRW ndbRW = new DatabaseLibraries.NavBDDokumentRW())
            {
                string numerDokumentu = ndbRW.GetRow(idRW).Tables[0].Rows[0][k.js(447857801)].ToString();
                using (DialogsCommon.FileDialogs.SavePdfFileDialog SFDPanel = new DialogsCommon.FileDialogs.SavePdfFileDialog())
                {
                    SFDPanel.FileName = string.Format(k.js(447857782), numerDokumentu);
                    if (SFDPanel.ShowDialog() == DialogResult.OK)
                    {
                        using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                        {
                            drukarnia.ExportFileName = SFDPanel.FileName;
                            drukarnia.WydrukRW(idRW, Wydruki.Drukarnia.PrintAction.Save);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// WZ export with the k.js(447857767) name format. A missing row or an export error
        /// propagates to the caller.
        /// </summary>
        public static void ZapiszWZDoPDF(int idWZ)
        {
            using (DatabaseLibraries.NavBDDokumentWZ ndbWZ = new DatabaseLibraries.NavBDDokumentWZ())
            {
                string numerDokumentu = ndbWZ.GetRow(idWZ).Tables[0].Rows[0][k.js(447857801)].ToString();
                using (DialogsCommon.FileDialogs.SavePdfFileDialog SFDPanel = new DialogsCommon.FileDialogs.SavePdfFileDialog())
                {
                    SFDPanel.FileName = string.Format(k.js(447857767), numerDokumentu);
                    if (SFDPanel.ShowDialog() == DialogResult.OK)
                    {
                        using (Wydruki.Drukarnia drukarnia = new Wydruki.Drukarnia(Wydruki.WaitMessage.Show))
                        {
                            drukarnia.ExportFileName = SFDPanel.FileName;
                            drukarnia.WydrukWZ(idWZ, Wydruki.Drukarnia.PrintAction.Save);
                        }
                    }
                }
            }
        }
    }
}
