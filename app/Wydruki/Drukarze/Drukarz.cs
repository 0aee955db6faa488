/*
 * Configures printing for a CDokument and sends it either to a printer or to a preview window,
 * leaving the page drawing and the document naming to subclasses. The constructor first reads the
 * printer name, margins, paper and orientation from the "Configuracja_Wydruk" registry section. It
 * then builds one PrintDocument that carries those page settings and shares it with both the
 * printer dialog and the preview dialog. Print and PrintPreview each call
 * SetDocumentNameAndOrientation before output, and the PrintPage handler is the abstract
 * PrintDocumentPage.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Wydruki.Dokumenty;

namespace Wydruki.Drukarze
{
    /// <summary>
    /// Służy do wysyłania dokumentów do drukarki. Klasa ma dwa typy do wysyłania dokumentów do drukarki.
    /// Pierwszy to Print() wyświetla się panel wyboru drukarki i wysyła do wybranej drukarki 
    /// drugi to PrintPreview() wysyłany do podglądu wydruku
    /// </summary>
    public abstract class Drukarz
    {

        #region Pola

        /// <summary>
        /// Page margins in hundredths of an inch; LoadConfigurationSettings overwrites the values,
        /// caps them and widens them for a footer.
        /// </summary>
        protected Margins m_MarginesyStrony;
        /// <summary>
        /// Read from the "LocalPrintDialogNavigator" registry value; when true, Print sends
        /// straight to the printer and skips the printer dialog.
        /// </summary>
        bool LocalPrintDialog = false;

        /// <summary>
        /// Created in the field initializer, so it already exists when the constructor calls
        /// LoadConfigurationSettings to fill in paper, orientation and margins.
        /// </summary>
        private readonly PageSettings m_PageSettings = new PageSettings();

        private readonly PrintPreviewDialog m_PrintPreviewDialog;
        private readonly PrintDialog m_PrintDialog;

        protected PrintDocument m_PrintDocument;


        private string GlownaDrukarka;
        private CDokument m_Dokument;
        #endregion

        #region Konstruktor

        /// <summary>
        /// Konstruktor. 
        /// Pola które ładujemy podczas inicjacji klassy to: <see cref="m_PrintDialog"/>, <see cref="m_PrintPreviewDialog">podgląd wydruku</see>, Paper size,
        /// inicjacja <see cref="PrintDocument"/> oraz inne wymagane niezbędne
        /// </summary>
        /// <param name="dokument"></param>
        protected Drukarz(CDokument dokument)
        {
            // Dokument must be set before LoadConfigurationSettings, which writes Stopka and
            // DatujWydruk on it and reads its footer and document type.
            Dokument = dokument;
            // Margins must exist before the registry load, which changes these defaults in place.
            this.m_MarginesyStrony = new Margins(40, 40, 40, 60);
            GlownaDrukarka = LoadConfigurationSettings();

            // Utworzenie domyślnego dokumentu
            m_PrintDocument = new PrintDocument();
            m_PrintDocument.PrintPage += PrintDocumentPage;
            // Assigned after the registry load, so the document gets the configured paper size,
            // orientation and margins.
            m_PrintDocument.DefaultPageSettings = m_PageSettings;

            m_PrintDialog = new PrintDialog
            {
                PrinterSettings = new PrinterSettings { PrinterName = GlownaDrukarka },
            };

            //Rejestrowanie utworzonego dokumentu
            if (m_PrintDialog.PrinterSettings.IsValid)
            {
                // In WinForms, setting Document makes the dialog use the document's
                // PrinterSettings, so the printer name is applied again on the next line.
                m_PrintDialog.Document = m_PrintDocument;
                m_PrintDialog.PrinterSettings.PrinterName = GlownaDrukarka;
            }
            else
            {
                // The configured name is not a valid printer, so fresh default settings are used
                // and the document is attached as before.
                m_PrintDialog.PrinterSettings = new PrinterSettings();  // używamy domyślnej drukarki
                m_PrintDialog.Document = m_PrintDocument;
            }


            #region Ustawienia dla panelu wyboru drukarki

            m_PrintDialog.AllowPrintToFile = true;
            m_PrintDialog.ShowHelp = false;
            m_PrintDialog.ShowNetwork = true;
            m_PrintDialog.UseEXDialog = false;

            // Any value of the UseExDialog environment variable that contains "1", such as "1" or
            // "10", turns on the extended dialog.
            string uExDialog = System.Environment.GetEnvironmentVariable("UseExDialog");
            if (!string.IsNullOrEmpty(uExDialog) && uExDialog.Contains("1"))
                m_PrintDialog.UseEXDialog = true;


            
            #endregion

            #region Ustawienia dla okna z podglądem wydruku

            // The preview keeps the full working-area height less 100 pixels, and its width is
            // capped at 1000; a 1920x1040 working area gives a 1000x940 window.
            int podgladSzerokosc = Screen.PrimaryScreen.WorkingArea.Width, podgladWysokosc = Screen.PrimaryScreen.WorkingArea.Height - 100;
            if (podgladSzerokosc > 1000)
                podgladSzerokosc = 1000;


            m_PrintPreviewDialog = new PrintPreviewDialog()
            {
                Document = m_PrintDocument,
                ShowIcon = false,
                PrintPreviewControl = { Zoom = 1d },
                ClientSize = new System.Drawing.Size(podgladSzerokosc, podgladWysokosc),
                UseAntiAlias = false,
                Text = "Podgląd wydruku",
                StartPosition = FormStartPosition.CenterScreen
            };

            // Passes the printer name finally held by the dialog, which may be the default
            // printer, back to the document along with its margins.
            dokument.PrinterName = (m_PrintDialog.PrinterSettings.PrinterName);
            dokument.Margins = (m_MarginesyStrony);

            #endregion
        }


        #endregion



        #region Publiczne Funkcje

        #region Wydruki

        /// <summary>
        ///     Pozwala na wybór drukarki i wysłania dokumentu do drukucnia do wskazanej drukarki
        /// </summary>
        public bool Print()
        {
            // Runs before the dialog so the subclass can set the document name and orientation for
            // this print.
            SetDocumentNameAndOrientation(m_PrintDocument);
            try
            {
                if (LocalPrintDialog)
                {
                    m_PrintDocument.Print();
                    return true;
                }
                else
                {
                    // Cancelling the dialog returns false without printing.
                    if (m_PrintDialog.ShowDialog() == DialogResult.OK)
                    {
                        m_PrintDocument.Print();
                        return true;
                    }
                    return false;
                }
            }
            catch (InvalidPrinterException ex)
            {
                // Only InvalidPrinterException is caught and turned into false; other exceptions
                // reach the caller.
                BaseClasses.Helpers.ErrorHelper.HandleException(ex);
                return false;
            }
        }

        /// <summary>
        ///     Funkcja otwiera ramkę z podglądem wydruku
        /// </summary>
        /// 
        public void PrintPreview()
        {
            // The preview renders through the same PrintDocument, so it uses the same page
            // settings and PrintPage handler as Print.
            SetDocumentNameAndOrientation(m_PrintDocument);
            m_PrintPreviewDialog.ShowDialog();
        }




        protected int DrukujLogoFirmy(Graphics g, int pozY, int GL, int GP)
        {
            return pozY;
        }

        #endregion

        #endregion

        #region Funkcje Prywatne

        /// <summary>
        /// Funkcja ładuje ustawienia konfiguracyjne z rejestru i ustawia odpowiednie wartości etc. Marginesy, szerokość, oryentacja itp
        /// </summary>
        /// <returns></returns>
        private string LoadConfigurationSettings()
        {
            string printerName;

            // Reads printing settings for invoices, fills in the footer and date flag on Dokument,
            // and returns the configured printer name for the constructor.
            using (var virtualRegistry = new Registry.VirtualRegistry(Registry.RegistryLocation.LocalMachine, "Configuracja_Wydruk"))
            {
                Dokument.Stopka = virtualRegistry.GetString("FakturaStopka", string.Empty);
                Dokument.DatujWydruk = virtualRegistry.GetBool("FakturaDatujWydruk", false);
                printerName = virtualRegistry.GetString("GlownaDrukarka", string.Empty);

                LocalPrintDialog = virtualRegistry.GetBool("LocalPrintDialogNavigator", false);
                m_MarginesyStrony.Left = virtualRegistry.GetInt("FakturaMarginesLewy", 40);
                m_MarginesyStrony.Right = virtualRegistry.GetInt("FakturaMarginesPrawy", 40);
                m_MarginesyStrony.Top = virtualRegistry.GetInt("FakturaMarginesGorny", 40);
                m_MarginesyStrony.Bottom = virtualRegistry.GetInt("FakturaMarginesDolny", 60);

                // 827 by 1169 hundredths of an inch are the A4 dimensions, matching PaperKind.A4
                // passed for the kind and name.
                int paperWidth = virtualRegistry.GetInt("FakturaSzerokoscPapieru", 827);
                int paperHeigth = virtualRegistry.GetInt("FakturaWysokoscPapieru", 1169);
                int paperKind = virtualRegistry.GetInt("FakturaRodzajPapieru", (int)PaperKind.A4);
                string paperName = virtualRegistry.GetString("FakturaNazwaPapieru", PaperKind.A4.ToString());
                m_PageSettings.PaperSize = new PaperSize(paperName, paperWidth, paperHeigth)
                {
                    RawKind = paperKind
                };

                // Landscape only when the value is exactly 1; any other value keeps portrait.
                m_PageSettings.Landscape = virtualRegistry.GetInt("FakturaOrientacja", 0) == 1;
            }

            // limit maksymalnych marginesow + ustawienie marginesow
            if (m_MarginesyStrony.Left > 120) m_MarginesyStrony.Left = 120;
            // Caps are 120 for left and right and 200 for top and bottom; there is no lower limit.
            if (m_MarginesyStrony.Right > 120) m_MarginesyStrony.Right = 120;
            if (m_MarginesyStrony.Top > 200) m_MarginesyStrony.Top = 200;
            if (m_MarginesyStrony.Bottom > 200) m_MarginesyStrony.Bottom = 200;

            // A non-empty footer adds 40 to the bottom margin, or to the left margin for
            // ZamowienieRozszerzone, after the caps; a capped bottom of 200 thus becomes 240.
            if (Dokument.Stopka.Length > 0)
            {
                if (Dokument.TypDokumentu != ETypDokumentu.ZamowienieRozszerzone)
                {
                    m_MarginesyStrony.Bottom += 40;
                }
                else
                {
                    m_MarginesyStrony.Left += 40;
                }
            }

            // Applied last so the page settings get the capped and footer-adjusted margins.
            m_PageSettings.Margins = m_MarginesyStrony;

            return printerName;
        }
        #endregion

        /// <summary>
        /// Handler attached to PrintPage in the constructor; it draws every page for both printing
        /// and preview.
        /// </summary>
        protected abstract void PrintDocumentPage(object sender, PrintPageEventArgs e);

        protected abstract void SetDocumentNameAndOrientation(PrintDocument printDocument);

        #region Właściwości

        /// <summary>
        ///     Dokument, który będzie chciał wydrukować
        /// </summary>
        public CDokument Dokument
        {
            get { return m_Dokument; }
            set { m_Dokument = value; }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Dopasowuje obrazek tak aby dokument wyglądal dobrze 
        /// </summary>
        /// <param name="dest_x"></param>
        /// <param name="dest_y"></param>
        /// <param name="image_x"></param>
        /// <param name="image_y"></param>
        /// <param name="center"></param>
        /// <returns></returns>
        public static Rectangle DopasujObrazek(int dest_x, int dest_y, int image_x, int image_y, bool center)
        {
            // Scales the image to fit inside dest_x by dest_y while keeping its aspect ratio; the
            // returned rectangle is relative to the destination's top-left corner.
            double rx = (double)dest_x / (double)image_x;
            double ry = (double)dest_y / (double)image_y;

            int fin_x = (int)(image_x * ry);
            int fin_y;

            // Scaling to the full height is tried first; if the width then overflows, the width is
            // used instead. Dest 200x100 with image 400x100 gives ry=1, fin_x=400 > 200, so the
            // result is 200x50.
            if (fin_x <= dest_x)
            {
                fin_y = dest_y;
            }
            else
            {
                fin_x = dest_x;
                fin_y = (int)(image_y * rx);
            }

            // Centering splits the spare space evenly: in the 200x50 example, y = (100 - 50) / 2 =
            // 25 and x = 0.
            int x = center ? (dest_x - fin_x) / 2 : 0;
            int y = center ? (dest_y - fin_y) / 2 : 0;

            return new Rectangle(x, y, fin_x, fin_y);
        }
        #endregion
    }
}
