/*
 * Print and PDF-save helpers for RR invoices, using Drukarnia directly. Only a successful print
 * sets the "p03drukowana" bit.
 */
namespace FormEditCommon.Helpers
{
  using BaseClasses;
  using BaseClasses.Helpers;
  using DatabaseLibraries;
  using DialogsCommon.FileDialogs;
  using System;
  using System.Windows.Forms;
  using Wydruki;

  public static class FakturyRR
    {
        #region Methods
        /// <summary>
        /// The bit is set only when printing reports Success. Exceptions go to ErrorHelper and
        /// return false.
        /// </summary>
        public static bool DrukujFakture(int idFaktury)
        {
            try
            {
                using (NavBDFakturyRR navBDFaktura = new NavBDFakturyRR())
                using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Show))
                {
                    if (drukarnia.WydrukFakturaRR(idFaktury, Drukarnia.PrintAction.Normal) == Drukarnia.PrintActionResult.Success)
                    {
                        navBDFaktura.UstawPoleBitowe(idFaktury, "p03drukowana", true);
                        return true;
                    }

                    return false;
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.HandleException(ex);
                return false;
            }
        }

        public static void ZapiszDoPDF(int idFaktury)
        {
            using (NavBDFakturyRR navBDFaktura = new NavBDFakturyRR())
            {
                // The number comes from the "sNumer" column of the first row and is stripped of
                // restricted characters for the suggested file name.
                string invoiceFullNumber = navBDFaktura.GetRow(idFaktury).Tables[0].Rows[0]["sNumer"].ToString();

                using (SavePdfFileDialog saveFileDialog = new SavePdfFileDialog())
                {
                    saveFileDialog.FileName = string.Format("FakturaRR_{0}.pdf", GlobalHelper.RemoveRestrictedChars(invoiceFullNumber));
                    if (saveFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        using (Drukarnia drukarnia = new Drukarnia(WaitMessage.Show))
                        {
                            // ExportFileName must be set before the PdfFile print action, which
                            // writes to that path. The result of the print is not checked.
                            drukarnia.ExportFileName = saveFileDialog.FileName;
                            drukarnia.WydrukFakturaRR(idFaktury, Drukarnia.PrintAction.PdfFile);
                        }
                    }
                }
            }
        }
        #endregion
    }
}
