using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Database;
using static BaseClasses.Enums.Filtr;
using BaseClasses.Filters;
using BaseClasses.Helpers;
using CommonClasses;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentMM;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturyRR;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZakupu;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using DatabaseLibraries.DatabaseObjectProvider.Rodo;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DatabaseLibraries.DatabaseObjectProvider.WeryfikacjeKontrahenta;
using DatabaseLibraries.DatabaseObjectProvider.Wezwania;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using DatabaseLibraries.DatabaseObjectProvider.ZamowieniaTowarow;
using DevExpress.XtraReports.UI;
using Wydruki.PolaDodatkowe;
using Wydruki.Projektowanie;
using Wydruki.Projektowanie.Modele;
using Wydruki.RaportyPDF;
using Wydruki.Dokumenty;
using Wydruki.Helpers;
using Wydruki.RaportyPDF.Nowe;
using CZamowienie = DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CZamowienie;
using CFakturaMarza = Wydruki.Dokumenty.CFakturaMarza;
using CFakturaProforma = Wydruki.Dokumenty.CFakturaProforma;
using CRachunek = Wydruki.Dokumenty.CRachunek;

namespace Wydruki
{
    /// <summary>
    /// Holds per-instance print settings (export target, printer, immediate printing) plus a cache
    /// of data providers, and implements IDisposable. Dispose closes the wait form that _prepare or
    /// the constructor opened, so an instance left undisposed can keep that form on screen.
    /// </summary>
    public class Drukarnia : IDisposable
    {
        /// <summary>
        /// The six distinct values are Print=0, PrintPreview=1, ExportToPdf=2, ExportToHtml=3,
        /// ExportToXls=4 and ExportToPdfStream=5. Every other member is an alias with the same
        /// number, so a switch on PrintAction treats, say, Wydruk exactly like PrintPreview and
        /// Save exactly like ExportToPdf.
        /// </summary>
        public enum PrintAction
        {
            Print,
            PrintPreview,
            ExportToPdf,
            ExportToHtml,
            ExportToXls,
            /// <summary>
            /// Only the FReportViewer overload of _print has a case for this value. It writes the
            /// PDF into ExportStream instead of a file.
            /// </summary>
            ExportToPdfStream,
            // The names the document helpers call the same actions by.
            Preview = PrintPreview,
            PrewiewAndPrint = PrintPreview,
            PODGLAD = PrintPreview,
            ShowPrintPreview = PrintPreview,
            Normal = PrintPreview,
            Wydruk = PrintPreview,
            Podglad = PrintPreview,
            PrintView = PrintPreview,
            /// <summary>
            /// Aliases of Print matter in _prepare too. When WydrukFakturaSprzedazy passes its
            /// action there, any of these values compares equal to Print and keeps the wait form
            /// hidden.
            /// </summary>
            BezPytania = Print,
            PrintStraight = Print,
            DrukOriginal = Print,
            BezwarunkowyWydruk = Print,
            PodgladEkran = PrintPreview,
            PrewiewDialog = PrintPreview,
            DrukujBezposrednio = Print,
            /// <summary>
            /// Every alias in this group lands in the ExportToPdf case, which reads ExportFileName.
            /// Set that property before calling a Wydruk* method with one of these values.
            /// </summary>
            Export = ExportToPdf,
            Save = ExportToPdf,
            SavePdf = ExportToPdf,
            PdfExport = ExportToPdf,
            PdfFile = ExportToPdf,
            PDFV2 = ExportToPdf,
            /// <summary>
            /// Equal to ExportToPdfStream (5), so it needs ExportStream set and is acted on only by
            /// the FReportViewer path.
            /// </summary>
            ExportPDFStraight = ExportToPdfStream,
            Wyswietl = PrintPreview,
            ShowPreview = PrintPreview,
            PokazWydruk = PrintPreview
        }

        /// <summary>
        /// Printed has the value 1 and its six aliases share it. Code comparing results should
        /// compare against Printed or None, because the aliases cannot be told apart at run time.
        /// </summary>
        public enum PrintActionResult
        {
            /// <summary>
            /// Returned directly by the branches whose template id matches none of the compiled
            /// report classes. Otherwise the value comes from the viewer or the preview form.
            /// </summary>
            None,
            Printed,
            Ok = Printed,
            OK = Printed,
            Success = Printed,
            Poprawny = Printed,
            Ended = Printed,
            Wydrukowano = Printed
        }

        #region zmienne

        /// <summary>
        /// Static, so one preview form is shared by every Drukarnia instance. _getPrintPreview
        /// creates it on demand, and _prepare disposes it and sets it to null so the next
        /// XtraReport print starts from a fresh form.
        /// </summary>
        private static FPrintPreview _printPreview;

        private CBDDrukAdresow bdtDrukAdresow;
        /// <summary>
        /// These provider fields start as null and are filled only by their get* accessors, so a
        /// provider is created the first time a method needs it and is then reused for the rest of
        /// the instance's life. Dispose releases every non-null one. State set on a cached
        /// provider, such as a filter or page size, therefore carries over to later calls on the
        /// same instance.
        /// </summary>
        private NavBDFakturyMarza navBDFakturyMarza;
        private NavBDParagony navBDParagony;
        private NavBDRachunki navBDRachunki;
        private CBDFakturySprzedazy CBDFakturySprzedazy;
        private CBDFakturyZakupu CBDFakturyZakupu;
        private CBDKontrahenci CBDKontrahenci;
        private CBDKorektyFakturSprzedazy CBDKorektyFakturSprzedazy;
        private CBDKorektyFakturZakupu CBDKorektyFakturZakupu;
        private CBDPracownicy CBDPracownicy;
        private CBDWierszeFakturySprzedazy CBDWierszeFakturySprzedazy;
        private CBDWierszeFakturyZakupu CBDWierszeFakturyZakupu;
        private CBDWierszeKorektyFakturSprzedazy CBDWierszeKorektyFakturSprzedazy;
        private CBDWierszeKorektyFakturZakupu CBDWierszeKorektyFakturZakupu;
        private NavBDDokumentPW navBDDokumentPw;
        private NavBDDokumentPWWiersz navBDDokumentPwWiersz;
        private NavBDDokumentRW navBDDokumentRw;
        private NavBDDokumentRWWiersz navBDDokumentRwWiersz;

        /// <summary>
        /// Copied into every CDokument model by _fillCDokumentFields. Nothing shown assigns it, so
        /// it keeps the bool default.
        /// </summary>
        private bool trybDemo;

        private bool euroPrinting;

        /// <summary>
        /// Target path used by the ExportToPdf, ExportToHtml and ExportToXls cases of both _print
        /// overloads.
        /// </summary>
        private string exportFileName;

        /// <summary>
        /// Destination for the ExportToPdfStream case of the FReportViewer _print. The caller owns
        /// this stream.
        /// </summary>
        private Stream exportStream;

        /// <summary>
        /// Printer name handed to the immediate-print calls. It is read only when printImmediately
        /// is true.
        /// </summary>
        private string printerName;
        /// <summary>
        /// Chooses between the two Print branches in _print: true prints straight to PrinterName,
        /// false calls the plain PrintReport path.
        /// </summary>
        private bool printImmediately;

        #endregion

        #region Konstruktory

        /// <summary>
        /// The overload that `new Drukarnia()` binds to. C# overload resolution prefers a candidate
        /// that needs no omitted optional arguments, so this one shows no wait form.
        /// </summary>
        public Drukarnia() { }

        /// <summary>
        /// Shows the application's wait form at construction only when WaitMessage.Show is passed.
        /// Dispose later calls CloseWaitForm to take it down.
        /// </summary>
        public Drukarnia(WaitMessage waitMessage = WaitMessage.Hide)
        {
            // MainFormInterface can be null, for example when no main form has been registered,
            // and in that case no wait form is attempted.
            if (waitMessage == WaitMessage.Show && MainFormHolder.MainFormInterface != null) MainFormHolder.MainFormInterface.ShowWaitForm();
        }

        #endregion

        #region właściwości

        /// <summary>
        /// Must hold a writable path before any file export action. The same value is reused for
        /// every export made by this instance until it is changed.
        /// </summary>
        public string ExportFileName
        {
            set => exportFileName = value;

            get => exportFileName;
        }

        /// <summary>
        /// Only the viewer-based ExportToPdfStream action writes here.
        /// </summary>
        public Stream ExportStream
        {
            set => exportStream = value;

            get => exportStream;
        }

        /// <summary>
        /// Passed to PrintReportImmediately by both _print overloads.
        /// </summary>
        public string PrinterName
        {
            get => printerName;
            set => printerName = value;
        }

        /// <summary>
        /// Read at the moment _print runs, so it can be toggled between calls on one instance.
        /// </summary>
        public bool PrintImmediately
        {
            get => printImmediately;
            set => printImmediately = value;
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Lazy creation of the shared preview. After _prepare has disposed and cleared the field,
        /// the next call here builds a new FPrintPreview.
        /// </summary>
        private static FPrintPreview _getPrintPreview()
        {
            if (_printPreview == null) _printPreview = new FPrintPreview();
            return _printPreview;
        }

        /// <summary>
        /// The get* accessors below follow one pattern: create the provider when its field is null,
        /// store it, and return it. Repeated calls within an instance therefore share one provider,
        /// and Dispose releases it.
        /// </summary>
        private NavBDFakturyMarza getNavBDFakturyMarza()
        {
            if (navBDFakturyMarza == null) navBDFakturyMarza = new NavBDFakturyMarza();
            return navBDFakturyMarza;
        }

        private CBDFakturySprzedazy getCBDFakturySprzedazy()
        {
            if (CBDFakturySprzedazy == null) CBDFakturySprzedazy = new CBDFakturySprzedazy();
            return CBDFakturySprzedazy;
        }

        private CBDFakturyZakupu getCBDFakturyZakupu()
        {
            if (CBDFakturyZakupu == null) CBDFakturyZakupu = new CBDFakturyZakupu();
            return CBDFakturyZakupu;
        }

        private CBDKontrahenci getCBDKontrahenci()
        {
            if (CBDKontrahenci == null) CBDKontrahenci = new CBDKontrahenci();
            return CBDKontrahenci;
        }

        private CBDKorektyFakturSprzedazy getCBDKorektyFakturSprzedazy()
        {
            if (CBDKorektyFakturSprzedazy == null) CBDKorektyFakturSprzedazy = new CBDKorektyFakturSprzedazy();
            return CBDKorektyFakturSprzedazy;
        }

        private CBDKorektyFakturZakupu getCBDKorektyFakturZakupu()
        {
            if (CBDKorektyFakturZakupu == null) CBDKorektyFakturZakupu = new CBDKorektyFakturZakupu();
            return CBDKorektyFakturZakupu;
        }

        private NavBDParagony getNavBDParagony()
        {
            if (navBDParagony == null) navBDParagony = new NavBDParagony();
            return navBDParagony;
        }

        private CBDPracownicy getCBDPracownicy()
        {
            if (CBDPracownicy == null) CBDPracownicy = new CBDPracownicy();
            return CBDPracownicy;
        }

        private NavBDRachunki getNavBDRachunki()
        {
            if (navBDRachunki == null) navBDRachunki = new NavBDRachunki();
            return navBDRachunki;
        }

        private CBDWierszeFakturySprzedazy getCBDWierszeFakturySprzedazy()
        {
            if (CBDWierszeFakturySprzedazy == null) CBDWierszeFakturySprzedazy = new CBDWierszeFakturySprzedazy();
            return CBDWierszeFakturySprzedazy;
        }

        private CBDWierszeFakturyZakupu getCBDWierszeFakturyZakupu()
        {
            if (CBDWierszeFakturyZakupu == null) CBDWierszeFakturyZakupu = new CBDWierszeFakturyZakupu();
            return CBDWierszeFakturyZakupu;
        }

        #endregion

        #region Metody publiczne

        /// <summary>
        /// Opens the report designer for the template row with this id and saves the edited layout
        /// back when the user confirms. It returns OK only after UpdateData has run. An id with no
        /// matching row makes Rows[0] throw before the designer appears.
        /// </summary>
        public static DialogResult EditSchema(Form parentForm, int id)
        {
            // The wait cursor covers loading and decompressing the template. It is reset just
            // before the modal dialog opens.
            Cursor.Current = Cursors.WaitCursor;
            using (var frd = new FReportDesigner())
            using (var schemas = new NavBDSzablonyWydrukow(true))
            {
                // NavBDSzablonyWydrukow is opened with true and GetRow returns a DataSet. The
                // first table's first row is the template record whose columns are read below.
                var row = schemas.GetRow(id).Tables[0].Rows[0];
                frd.SchemaTitle = DataGettingHelper.ToString(row["Nazwa"]);
                var nazwaPliku = DataGettingHelper.ToString(row["NazwaPliku"]);
                var zawartosc = DataGettingHelper.ToString(row["Zawartosc"]);
                var podglad = DataGettingHelper.ToString(row["Podglad"]);

                // Both Zawartosc (the layout) and Podglad are stored compressed. Each is
                // decompressed to text before it is handed to the designer, and NazwaPliku goes
                // along with them.
                var schema = CompressionHelper.Decompress(zawartosc);
                var podgladSchema = CompressionHelper.Decompress(podglad);
                frd.OpenReportDefinition(schema, podgladSchema, nazwaPliku);
                // Restored here so the cursor is normal while the modal designer is open.
                Cursor.Current = Cursors.Default;

                if (frd.ShowDialog(parentForm) == DialogResult.OK)
                {
                    // Only the layout column is written back, compressed again the same way it was
                    // read. Podglad and the other columns are left unchanged, and UpdateData
                    // persists the modified row.
                    row["Zawartosc"] = CompressionHelper.Compress(frd.XmlDefinition);
                    schemas.UpdateData();
                    return DialogResult.OK;
                }

                // Closing the designer any other way discards the edits, because the row is not
                // modified and UpdateData is not called.
                return DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Convenience overload that parents the designer to the application's registered main
        /// form.
        /// </summary>
        public static DialogResult EditSchema(int id)
        {
            return EditSchema(MainFormHolder.MainForm, id);
        }

        /// <summary>
        /// Returns the final invoice as PDF bytes without showing any window. The template
        /// precedence here is: an explicit idSzablonuWydruku of 0 or more wins, else the document's
        /// SzablonID, else DomyslnySzablonFK when that is 0 or less. For example, SzablonID 0 with
        /// the default -1 argument ends with DomyslnySzablonFK, while passing 0 uses template 0.
        /// </summary>
        public byte[] EksportFakturaKoncowa(int idFaktury, int idSzablonuWydruku = -1)
        {
            var fakturaKoncowaMD =
                FakturaKoncowa.DajFaktureKoncowa(idFaktury);

            var idSzablonu = fakturaKoncowaMD.SzablonID;
            // A missing or unset template on the document (0 or negative) falls back to the
            // configured default for this document kind.
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonFK;

            // The check is >= 0, so an explicit 0 also overrides the document and default
            // templates.
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var xrFaktura = new XtraReport())
            {
                var model = DataSourceFactory.CreateDataSource(fakturaKoncowaMD);

                // The stored template text is wrapped in a stream and loaded as an XML layout into
                // a blank XtraReport. The stream is disposed right after loading.
                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                    xrFaktura.LoadLayoutFromXml(ms);

                // Binds the model to the report and to all its calculated fields. This must happen
                // after the layout is loaded, because _addFields and FillDataSources work on the
                // layout's field collection.
                fillDataSource(xrFaktura, model.GetType(), model);

                return this._eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Reads the header row first only to learn its SzablonWydruku column, then delegates to
        /// the overload below.
        /// </summary>
        public byte[] EksportFakturaMarza(int idFaktury)
        {
            var naglowekFaktury = getNavBDFakturyMarza().DajFakture(idFaktury);

            return EksportFakturaMarza(idFaktury, naglowekFaktury);
        }

        /// <summary>
        /// Takes the template id from the header row, with no fallback. Unlike the sales invoice
        /// path, no existence check or default template is applied, so the id must name a stored
        /// template.
        /// </summary>
        public byte[] EksportFakturaMarza(int idFaktury, DataRow naglowekFaktury)
        {
            var idSzablonu = DataGettingHelper.ToInt(naglowekFaktury["SzablonWydruku"]);

            // The header row only supplies the template id. The printed data comes from the full
            // document model loaded here.
            var fakturaMarzaMD = DatabaseLibraries.DatabaseObjectProvider.FakturyMarza.FakturaMarza.WczytajFakture(idFaktury);

            var model = DataSourceFactory.CreateDataSource(fakturaMarzaMD);

            using (var xrFaktura = new XtraReport())
            {
                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                {
                    xrFaktura.LoadLayoutFromXml(ms);
                }

                fillDataSource(xrFaktura, model.GetType(), model);

                return _eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Loads the header row and delegates. Callers that already hold the row can use the
        /// two-argument overload to skip this read.
        /// </summary>
        public byte[] EksportFakturaSprzedazy(int idFaktury)
        {
            var naglowekFaktury = getCBDFakturySprzedazy().DajFakture(idFaktury);

            return EksportFakturaSprzedazy(idFaktury, naglowekFaktury);
        }

        /// <summary>
        /// Two rendering paths share this export. Ids 9991 to 9999 pick a compiled report class fed
        /// by a DataRow-based CFaktura. Every other id loads a stored layout, replaced by
        /// SzablonFaktura2020 when that template does not exist. For example, 9995 yields
        /// XrFakturaSprzedazyEN, while 42 with no stored template 42 yields the 2020 layout.
        /// </summary>
        public byte[] EksportFakturaSprzedazy(int idFaktury, DataRow naglowekFaktury)
        {
            // A null SzablonWydruku reads as 1, so such invoices take the stored-layout path with
            // template 1 if it exists.
            var idSzablonu = DataGettingHelper.ToInt(naglowekFaktury["SzablonWydruku"], 1);

            //Drukowanie do 2018
            if (idSzablonu > 9990)
            {
                // The compiled reports bind to DataRow data. Positions, contractor and employee
                // are read separately, and the header columns IDKontrahenta and IDPracownika link
                // them.
                var pozycje = getCBDWierszeFakturySprzedazy().DajWierszeDoFaktury(idFaktury);
                // A direct cast is used, so a null contractor id in the header makes this throw
                // InvalidCastException.
                var kontrahent = getCBDKontrahenci().DajKontrahent((int)naglowekFaktury["IDKontrahenta"]);
                DataRow pracownik = null;
                var idPracownika = DataGettingHelper.ToInt(naglowekFaktury["IDPracownika"], -1);
                // An IDPracownika that reads as -1 (for example a null column) leaves pracownik
                // null, and the model is built without an employee row.
                if (idPracownika >= 0) pracownik = getCBDPracownicy().DajPracownik(idPracownika);

                var duplikat = DataGettingHelper.ToBool(naglowekFaktury["Duplikat"]);

                // All three copy markers are switched off for export. The duplikat flag read from
                // the header still goes to the constructor and, further down, decides whether
                // transfer form pages are appended.
                var model = new CFaktura(naglowekFaktury, pozycje, kontrahent, pracownik, duplikat)
                {
                    DrukujDuplikat = false,
                    DrukujKopia = false,
                    DrukujOryginal = false
                };

                // Adds the header text, logo and address switches from settings, and the demo
                // flag, to the model before the report classes read them.
                _fillCDokumentFields(model);

                //ustaw warunki dla data bindingu
                new DocumentPrinter03(model);

                XtraReport xrFakturaSprzedazy = null;
                // Only ids above 9990 reach this switch, so the default branch is hit by ids of
                // 10000 and more. These throw instead of exporting.
                switch (idSzablonu)
                {
                    case 9991:
                        xrFakturaSprzedazy = new XrFakturaSprzedazy1(model);
                        break;
                    case 9992:
                        xrFakturaSprzedazy = new XrFakturaSprzedazy2(model);
                        break;
                    case 9993:
                        xrFakturaSprzedazy = new XrFakturaSprzedazy3(model);
                        break;
                    case 9994:
                        xrFakturaSprzedazy = new XrFakturaSprzedazy4(model);
                        break;
                    case 9995:
                        xrFakturaSprzedazy = new XrFakturaSprzedazyEN(model);
                        break;
                    case 9996:
                        xrFakturaSprzedazy = new XrFakturaSprzedazy6(model);
                        break;
                    case 9997:
                        xrFakturaSprzedazy = new XrFakturaSprzedazy7(model);
                        break;
                    case 9998:
                        xrFakturaSprzedazy = new XrFakturaSprzedazyDE(model);
                        break;
                    case 9999:
                        xrFakturaSprzedazy = new XrFakturaSprzedazy8(model);
                        break;
                    default:
                        // The message carries the rejected id. No fallback template is tried on
                        // this path.
                        throw new ApplicationException($"Wzorzec wydruku nr {idSzablonu} nie istnieje");
                }

                // The transfer form is always built from the same model. _eksport renders it and
                // appends its pages only when duplikat is true.
                using (var xrPrzelew = new XrDrukPrzelewu(model))
                {
                    // With duplikat false, _eksport exports the invoice report alone and the
                    // transfer report is simply disposed.
                    return _eksport(xrFakturaSprzedazy, xrPrzelew, duplikat);
                }
            }

            //Drukowanie nowe
            var fakturaMD = Faktura.WczytajFakture(idFaktury);

            // Any id that is not a stored template, including ids at or below 9990 that were never
            // saved, is replaced by the 2020 invoice template.
            if (!CDatabaseObjectProvider.SzablonIstnieje(idSzablonu)) idSzablonu = CCommonSettings.SzablonFaktura2020;

            // The stored-layout path uses the newer document model from Faktura.WczytajFakture
            // rather than the DataRow-based CFaktura.
            var model2 = DataSourceFactory.CreateDataSource(fakturaMD);

            using (var xrFaktura = new XtraReport())
            {
                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                {
                    xrFaktura.LoadLayoutFromXml(ms);
                }

                fillDataSource(xrFaktura, model2.GetType(), model2);

                return _eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Exports a sales correction as PDF. It uses the correction's own template or
        /// DomyslnySzablonKS when that is 0 or less, and there is no override argument.
        /// </summary>
        public byte[] EksportKorektaSprzedazy(int idKorekty)
        {
            var korektaMD = KorektaSprzedazy.WczytajKorekte(idKorekty);

            var idSzablonu = korektaMD.Dokument.SzablonID;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonKS;

            // Template ids of 9990 and above are rejected here with an exception, since this
            // method exports stored layouts only. Note the boundary is >= 9990, one lower than the
            // > 9990 used by the invoice export.
            if (idSzablonu >= 9990) throw new Exception(@"Nie można wyeksportować korekt do programu Insert, wzorzec wydruku nie może być starszy niż 2018");

            var model = DataSourceFactory.CreateDataSource(korektaMD);

            using (var xrReport = new XtraReport())
            {
                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                    xrReport.LoadLayoutFromXml(ms);

                fillDataSource(xrReport, model.GetType(), model);

                return this._eksport(xrReport);
            }
        }

        /// <summary>
        /// Offer export with the usual precedence: an explicit argument of 0 or more, then the
        /// offer's SzablonID, then DomyslnySzablonOF when that is 0 or less.
        /// </summary>
        public byte[] EksportOferty(int idOferty, int idSzablonuWydruku = -1)
        {
            var ofertaMD = Oferta.WczytajOferte(idOferty);

            var idSzablonu = ofertaMD.Dokument.SzablonID;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonOF;

            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var xrFaktura = new XtraReport())
            {
                var model = DataSourceFactory.CreateDataSource(ofertaMD);

                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                    xrFaktura.LoadLayoutFromXml(ms);

                fillDataSource(xrFaktura, model.GetType(), model);

                return this._eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Pro forma export. The template is resolved first, and only then is it checked against
        /// the compiled-template range, so an explicit override above 9990 is rejected too.
        /// </summary>
        public byte[] EksportProformy(int idProformy, int idSzablonuWydruku = -1)
        {
            var fakturaProformaMD =
                FakturaProforma.WczytajFakture(idProformy);

            var idSzablonu = fakturaProformaMD.Dokument.SzablonID;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonFP;

            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;

            // Ids from 9991 upward are refused with an exception instead of being rendered.
            if (idSzablonu > 9990) throw new Exception(@"Nie można wyeksportować do programu Insert");

            using (var xrFaktura = new XtraReport())
            {
                var model = DataSourceFactory.CreateDataSource(fakturaProformaMD);

                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                {
                    xrFaktura.LoadLayoutFromXml(ms);
                }

                fillDataSource(xrFaktura, model.GetType(), model);

                return this._eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Loads the bill header and delegates to the two-argument export.
        /// </summary>
        public byte[] EksportRachunku(int idRachunku)
        {
            var naglowekFaktury = getNavBDRachunki().DajRachunek(idRachunku);

            return EksportRachunku(idRachunku, naglowekFaktury);
        }

        /// <summary>
        /// The header row only provides the template id. Ids above 9990 are refused, and ids that
        /// do not exist as stored templates become SzablonRachunek2020.
        /// </summary>
        public byte[] EksportRachunku(int idRachunku, DataRow naglowekFaktury)
        {
            var idSzablonu = DataGettingHelper.ToInt(naglowekFaktury["SzablonWydruku"]);
            // The refusal comes before the existence check, so an id such as 9992 throws even
            // though WydrukRachunku can print it with a compiled class.
            if (idSzablonu > 9990) throw new Exception(@"Nie można wyeksportować do programu Insert");
            if (!CDatabaseObjectProvider.SzablonIstnieje(idSzablonu)) idSzablonu = CCommonSettings.SzablonRachunek2020;

            //Drukowanie nowe
            var model = DataSourceFactory.CreateDataSource(Rachunek.WczytajRachunek(idRachunku));

            using (var xrFaktura = new XtraReport())
            {
                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                {
                    xrFaktura.LoadLayoutFromXml(ms);
                }

                fillDataSource(xrFaktura, model.GetType(), model);

                return _eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Exports the record of operations on a contractor's personal data. There is no template
        /// stored on this record, so only the argument counts, and any value of 0 or less,
        /// including the default -1, selects DomyslnySzablonRaportCzynnosciNaKartoteceKontrahenta.
        /// </summary>
        public byte[] EksportCzynnosciNaDanychOsobowychKontrahenta(int idKontrahenta, int idSzablonuWydruku = -1)
        {
            var czynnosciNaDanychOsobowychKontrahentaMD = CzynnosciNaDanychOsobowychKontrahenta.WczytajCzynnosci(idKontrahenta);

            // Unlike the document exports, a passed 0 does not override here. It is treated like
            // "no template" and replaced by the default.
            var idSzablonu = idSzablonuWydruku;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonRaportCzynnosciNaKartoteceKontrahenta;
            using (var xrFaktura = new XtraReport())
            {
                var model = DataSourceFactory.CreateDataSource(czynnosciNaDanychOsobowychKontrahentaMD);

                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                    xrFaktura.LoadLayoutFromXml(ms);

                fillDataSource(xrFaktura, model.GetType(), model);

                return this._eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Same flow as the contractor variant, but it loads the employee's record and falls back
        /// to the employee default template when the argument is 0 or less.
        /// </summary>
        public byte[] EksportCzynnosciNaDanychOsobowychPracownika(int idPracownika, int idSzablonuWydruku = -1)
        {
            var czynnosciNaDanychOsobowychPracownikaMD = CzynnosciNaDanychOsobowychPracownika.WczytajCzynnosci(idPracownika);

            var idSzablonu = idSzablonuWydruku;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonRaportCzynnosciNaKartotecePracownika;
            using (var xrFaktura = new XtraReport())
            {
                var model = DataSourceFactory.CreateDataSource(czynnosciNaDanychOsobowychPracownikaMD);

                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                    xrFaktura.LoadLayoutFromXml(ms);

                fillDataSource(xrFaktura, model.GetType(), model);

                return this._eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Reminder export with the same precedence as the offer export, ending in
        /// DomyslnySzablonWE.
        /// </summary>
        public byte[] EksportWezwania(int idWezwania, int idSzablonuWydruku = -1)
        {
            var wezwanieMD = Wezwanie.WczytajWezwanie(idWezwania);

            var idSzablonu = wezwanieMD.Dokument.SzablonID;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonWE;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var xrFaktura = new XtraReport())
            {
                var model = DataSourceFactory.CreateDataSource(wezwanieMD);

                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                    xrFaktura.LoadLayoutFromXml(ms);

                fillDataSource(xrFaktura, model.GetType(), model);

                return this._eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Order (zlecenie) export, with the same precedence and DomyslnySzablonZL as the default.
        /// </summary>
        public byte[] EksportZlecenia(int idZlecenia, int idSzablonuWydruku = -1)
        {
            var zlecenieMD = Zlecenie.WczytajZlecenie(idZlecenia);

            var idSzablonu = zlecenieMD.Dokument.SzablonID;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonZL;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var xrFaktura = new XtraReport())
            {
                var model = DataSourceFactory.CreateDataSource(zlecenieMD);

                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                    xrFaktura.LoadLayoutFromXml(ms);

                fillDataSource(xrFaktura, model.GetType(), model);

                return this._eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Advance invoice export. The document-level template is read from SzablonID on the model
        /// itself rather than from a Dokument sub-object, and DomyslnySzablonFZ is the default.
        /// </summary>
        public byte[] EksportZaliczki(int idZaliczki, int idSzablonuWydruku = -1)
        {
            var fakturaZaliczkowaMD =
                FakturaZaliczkowa.DajFaktureZaliczkowa(idZaliczki);

            var idSzablonu = fakturaZaliczkowaMD.SzablonID;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonFZ;

            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;

            //Drukowanie nowe
            using (var xrFaktura = new XtraReport())
            {
                var model = DataSourceFactory.CreateDataSource(fakturaZaliczkowaMD);

                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                    xrFaktura.LoadLayoutFromXml(ms);

                fillDataSource(xrFaktura, model.GetType(), model);

                return this._eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Accounting note export, with the same precedence and DomyslnySzablonNK as the default.
        /// </summary>
        public byte[] EksportNotaKsiegowa(int idNoty, int idSzablonuWydruku = -1)
        {
            var notaKsiegowaMD =
                NotaKsiegowa.WczytajNote(idNoty);

            var idSzablonu = notaKsiegowaMD.Dokument.SzablonID;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonNK;

            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;

            using (var xrFaktura = new XtraReport())
            {
                var model = DataSourceFactory.CreateDataSource(notaKsiegowaMD);

                using (var ms = StreamHelper.StringToStream(NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu)))
                    xrFaktura.LoadLayoutFromXml(ms);

                fillDataSource(xrFaktura, model.GetType(), model);

                return this._eksport(xrFaktura);
            }
        }

        /// <summary>
        /// Creates, shows and disposes one preview form and one designer form. Because each is
        /// shown once, their code and the report libraries they use are loaded before the first
        /// real print. Nothing is rendered and no instance state changes.
        /// </summary>
        public void LoadAssemblies()
        {
            using (var frm = new FPrintPreview())
            {
                frm.HideFormOnShow = true;
                frm.ShowInTaskbar = false;
                frm.StartPosition = FormStartPosition.Manual;
                frm.WindowState = FormWindowState.Normal;

                // Placed far to the left of any screen, with HideFormOnShow set, so the
                // short-lived forms are not visible to the user.
                frm.Location = new System.Drawing.Point(-6000, 0);
                frm.Size = new System.Drawing.Size(640, 480);
                frm.Show();
            }

            // Same treatment for the designer form, which is disposed as soon as Show returns.
            using (var frd = new FReportDesigner())
            {
                frd.HideFormOnShow = true;
                frd.ShowInTaskbar = false;
                frd.StartPosition = FormStartPosition.Manual;
                frd.WindowState = FormWindowState.Normal;

                frd.Location = new System.Drawing.Point(-6000, 0);
                frd.Size = new System.Drawing.Size(640, 480);
                frd.Show();
            }
        }

        /// <summary>
        /// Uses the template id passed in as is, with no fallback, and goes through the generic
        /// Print. These Print overloads do not call _prepare, so no wait form is shown and the
        /// static preview form is left as it is.
        /// </summary>
        public PrintActionResult Print(Zlecenie zlecenie, int reportSchemaID,
            PrintAction printAction = PrintAction.PrintPreview)
        {
            var documentObject = DataSourceFactory.CreateDataSource(zlecenie);

            return Print(reportSchemaID, documentObject, printAction);
        }

        /// <summary>
        /// Uses the offer's own template id. The three-argument overload lets a caller choose
        /// another one.
        /// </summary>
        public PrintActionResult Print(Oferta oferta, PrintAction printAction = PrintAction.PrintPreview)
        {
            return Print(oferta, printAction, oferta.Dokument.SzablonID);
        }

        /// <summary>
        /// Converts the offer model and renders it through an FReportViewer in the generic Print.
        /// </summary>
        public PrintActionResult Print(Oferta oferta, PrintAction printAction, int idSzablonu)
        {
            var documentObject = DataSourceFactory.CreateDataSource(oferta);

            return Print(idSzablonu, documentObject, printAction);
        }

        /// <summary>
        /// Account-number verification list report. It always uses the configured verification
        /// template, and the filter is passed along so the report can show it.
        /// </summary>
        public PrintActionResult Print(List<WeryfikacjaNumeruKonta> listaWeryfikacji, CFiltrPodstawowy filtr,
            PrintAction printAction = PrintAction.PrintPreview)
        {
            var documentObject = DataSourceFactory.CreateDataSource(listaWeryfikacji, filtr);

            return Print(CCommonSettings.DomyslnySzablonRaportWeryfikacjaKonta, documentObject, printAction);
        }

        /// <summary>
        /// Same as above for VAT status verifications, using the VAT verification template.
        /// </summary>
        public PrintActionResult Print(List<WeryfikacjaStatusuVat> listaWeryfikacji, CFiltrPodstawowy filtr,
            PrintAction printAction = PrintAction.PrintPreview)
        {
            var documentObject = DataSourceFactory.CreateDataSource(listaWeryfikacji, filtr);

            return Print(CCommonSettings.DomyslnySzablonRaportWeryfikacjaVAT, documentObject, printAction);
        }

        /// <summary>
        /// Uses the reminder's stored template id with no default fallback. A SzablonID of 0 or
        /// less reaches OpenReportDefinition unchanged.
        /// </summary>
        public PrintActionResult Print(Wezwanie wezwanie, PrintAction printAction = PrintAction.PrintPreview)
        {
            return Print(wezwanie, printAction, wezwanie.Dokument.SzablonID);
        }

        public PrintActionResult Print(Wezwanie wezwanie, PrintAction printAction, int idSzablonu)
        {
            var documentObject = DataSourceFactory.CreateDataSource(wezwanie);

            return Print(idSzablonu, documentObject, printAction);
        }

        /// <summary>
        /// Interest note print using the note's own template, through the three-argument overload.
        /// </summary>
        public PrintActionResult Print(NotaOdsetkowa nota, PrintAction printAction = PrintAction.PrintPreview)
        {
            return Print(nota, printAction, nota.Dokument.SzablonID);
        }

        public PrintActionResult Print(NotaOdsetkowa nota, PrintAction printAction, int idSzablonu)
        {
            var documentObject = DataSourceFactory.CreateDataSource(nota);

            return Print(idSzablonu, documentObject, printAction);
        }

        /// <summary>
        /// Goods order print, always with the order's own template id.
        /// </summary>
        public PrintActionResult Print(ZamowienieTowaru zamowienieTowaru, PrintAction printAction = PrintAction.PrintPreview)
        {
            var documentObject = DataSourceFactory.CreateDataSource(zamowienieTowaru);

            return Print(zamowienieTowaru.Dokument.SzablonID, documentObject, printAction);
        }

        /// <summary>
        /// Accounting note print using the note's template. Unlike EksportNotaKsiegowa, no
        /// DomyslnySzablonNK fallback is applied.
        /// </summary>
        public PrintActionResult Print(NotaKsiegowa nota, PrintAction printAction = PrintAction.PrintPreview)
        {
            return Print(nota, printAction, nota.Dokument.SzablonID);
        }

        public PrintActionResult Print(NotaKsiegowa nota, PrintAction printAction, int idSzablonu)
        {
            var documentObject = DataSourceFactory.CreateDataSource(nota);

            return Print(idSzablonu, documentObject, printAction);
        }

        /// <summary>
        /// The template type of the contractor address print, named after its model.
        /// </summary>
        public const string RodzajWydruku = "AdresKontrahenta";

        /// <summary>
        /// Prints a contractor address label from the contractor and the issuing entity (podmiot),
        /// using the given template without any fallback.
        /// </summary>
        public PrintActionResult WydrukAdresKontrahenta(int idKontrahenta, int idPodmiotu, int idSzablonu,
            PrintAction printAction = PrintAction.PrintPreview)
        {
            var kontrahent = KontrahenciHelper.Kontrahent(idKontrahenta);
            var podmiot = PodmiotyHelper.DajPodmiot(idPodmiotu);

            var documentObject = DataSourceFactory.CreateDataSource(podmiot, kontrahent);

            return Print(idSzablonu, documentObject, printAction);
        }

        /// <summary>
        /// Wydruk czynności na danych osobowych Kontrahenta
        /// </summary>
        /// <param name="idKontrahenta"></param>
        /// <param name="printAction"></param>
        /// <param name="idSzablonuWydruku">Identyfikator uzywanego wydruku</param>
        /// <returns></returns>
        public PrintActionResult WydrukCzynnosciNaDanychOsobowychKontrahenta(int idKontrahenta, PrintAction printAction = PrintAction.PrintPreview, int idSzablonuWydruku = -1)
        {
            // Disposes any shared preview form left from earlier and shows the wait form, because
            // it is called here with no action.
            _prepare();

            // Loads every recorded operation for the contractor and builds the model the stored
            // layout binds to.
            var czynnosciNaDanychOsobowychKontrahentaMD = DatabaseLibraries.DatabaseObjectProvider.Rodo.CzynnosciNaDanychOsobowychKontrahenta.WczytajCzynnosci(idKontrahenta);

            var idSzablonu = idSzablonuWydruku;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonRaportCzynnosciNaKartoteceKontrahenta;

            // The model is built after the template id is settled. OpenReportDefinition then loads
            // the template by id and binds this model.
            var model = DataSourceFactory.CreateDataSource(czynnosciNaDanychOsobowychKontrahentaMD);

            // The viewer is disposed when the using block ends, after _print has returned the
            // result it read from the viewer.
            using (var frm = new FReportViewer())
            {
                frm.OpenReportDefinition(idSzablonu, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Wydruk czynności na danych osobowych Pracownika
        /// </summary>
        /// <param name="idPracownika"></param>
        /// <param name="printAction"></param>
        /// <param name="idSzablonuWydruku">Identyfikator uzywanego wydruku</param>
        /// <returns></returns>
        public PrintActionResult WydrukCzynnosciNaDanychOsobowychPracownika(int idPracownika, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            // Same steps as the contractor variant. printAction has no default in this overload,
            // so callers must state it.
            _prepare();

            var czynnosciNaDanychOsobowychPracownikaMD = CzynnosciNaDanychOsobowychPracownika.WczytajCzynnosci(idPracownika);

            var idSzablonu = idSzablonuWydruku;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonRaportCzynnosciNaKartotecePracownika;

            var model = DataSourceFactory.CreateDataSource(czynnosciNaDanychOsobowychPracownikaMD);

            using (var frm = new FReportViewer())
            {
                frm.OpenReportDefinition(idSzablonu, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Builds a personal-data report covering all contractors at once, each with the data
        /// recipients linked to it, and always opens it as a preview. It returns nothing, so the
        /// caller cannot see the print result.
        /// </summary>
        public void WydrukDaneOsobowe()
        {
            _prepare();

            // ToList materialises the contractors, so the loop below adds recipients to these same
            // objects before they go into the model.
            var kontrahenci = new NavBDKontrahenci().AllDataRows().Select(CKontrahent.UtworzDokument).ToList();
            // This sequence is deferred. Each loop pass re-runs the Select over all recipient rows
            // and creates new recipient objects, so no recipient object is shared between
            // contractors.
            var odbiorcy = new NavBDOdbiorcyDanych().AllDataRows().Select(COdbiorcaDanychOsobowych.UtworzDokument);

            foreach (var k in kontrahenci)
            {
                // Recipients are matched on IDKontrahenta equal to the contractor's Id. A
                // contractor with no match keeps an empty list, and a recipient with an unknown
                // contractor id is left out.
                k.OdbiorcyDanychOsobowych.AddRange(odbiorcy.Where(a => a.IDKontrahenta == k.Id));
            }

            // The model wraps the full contractor list, and DomyslnySzablonDO is the only template
            // this report uses.
            var model = new Projektowanie.Modele.Dokumenty.DaneOsobowe(kontrahenci);

            using (var frm = new FReportViewer())
            {
                frm.OpenReportDefinition(CCommonSettings.DomyslnySzablonDO, model);
                // The action is fixed to a preview, and the result is discarded.
                _print(frm, PrintAction.PrintPreview);
            }
        }

        /// <summary>
        /// Opens an empty transfer form in the shared preview form. There is no _prepare call, so
        /// whatever preview form already exists is reused.
        /// </summary>
        public void WydrukDrukPrzelewu()
        {
            using (XtraReport report = new XrDrukPrzelewu())
                _print(report, PrintAction.PrintPreview);
        }

        /// <summary>
        /// Drukuj FK, z domyślnym szablonem lub parametrem id
        /// </summary>
        /// <param name="idFaktury"></param>
        /// <param name="printAction"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public PrintActionResult WydrukFakturaKoncowa(int idFaktury, PrintAction printAction = PrintAction.PrintPreview, int id = -1)
        {
            // Final invoice print. An explicit id of 0 or more wins, otherwise the document's
            // SzablonID is used with no default fallback. Compare EksportFakturaKoncowa, which
            // falls back to DomyslnySzablonFK.
            _prepare();

            var fakturaKoncowaMD =
                FakturaKoncowa.DajFaktureKoncowa(idFaktury);

            using (FReportViewer frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(fakturaKoncowaMD);

                // For example, id -1 with SzablonID 7 opens template 7, while id 3 opens template
                // 3 whatever the document holds.
                frm.OpenReportDefinition(id >= 0 ? id : fakturaKoncowaMD.SzablonID, model);

                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Margin invoice print with two paths. A resolved id of 1000 or more selects a compiled
        /// report class after subtracting 1000. Any other id opens a stored layout chosen from the
        /// argument or the document model's SzablonID.
        /// </summary>
        public PrintActionResult WydrukFakturaMarza(int idFaktury, PrintAction printAction = PrintAction.PrintPreview, int idSzablonuWydruku = -1)
        {
            _prepare();

            // The full document model is loaded up front, although only the stored-layout path
            // uses it. The compiled path uses the header and position tables read below.
            var fakturaMarzaMD = DatabaseLibraries.DatabaseObjectProvider.FakturyMarza.FakturaMarza.WczytajFakture(idFaktury);

            // The header row supplies the template id, the duplicate flag and the ids used to load
            // contractor and employee.
            var naglowekFaktury = getNavBDFakturyMarza().DajFakture(idFaktury);
            using (var wierszeFakturyMarza = new NavBDWierszeFakturyMarza())
            {
                var pozycje = wierszeFakturyMarza.DajTabelePozycji(idFaktury);
                var kontrahent = getCBDKontrahenci().DajKontrahent(DataGettingHelper.ToInt(naglowekFaktury["IDKontrahenta"]));
                DataRow pracownik = null;
                var idPracownika = DataGettingHelper.ToInt(naglowekFaktury["IDPracownika"], -1);
                // Looking up the employee is allowed to fail. Any exception is swallowed and the
                // invoice prints without employee data.
                if (idPracownika >= 0)
                    try
                    {
                        pracownik = getCBDPracownicy().DajPracownik(idPracownika);
                    }
                    catch
                    {
                        //Blokuj wyjątki
                        pracownik = null;
                    }

                var duplikat = DataGettingHelper.ToBool(naglowekFaktury["Duplikat"]);

                // The constructor gets false for the duplicate argument. The header's Duplikat
                // value is used separately, to decide whether the transfer form pages go along
                // with the invoice.
                var model = new CFakturaMarza(naglowekFaktury, pozycje.DefaultView, kontrahent, pracownik, false);

                _fillCDokumentFields(model);

                //ustaw warunki dla data bindingu
                new DocumentPrinter01(model);

                // Precedence for the compiled path: an argument of 0 or more, else the header's
                // SzablonWydruku, with 1 when that column is null.
                var idSzablonu = idSzablonuWydruku >= 0 ? idSzablonuWydruku : DataGettingHelper.ToInt(naglowekFaktury["SzablonWydruku"], 1);
                // Example: 1002 becomes 2 and prints XrFakturaMarza2. 1001 and any other value of
                // 1000 or more, such as 1007, print XrFakturaMarza1.
                if (idSzablonu >= 1000)
                {
                    // The subtraction maps the stored 1000-series id onto the small case numbers
                    // of the switch.
                    idSzablonu = idSzablonu - 1000;
                    switch (idSzablonu)
                    {
                        case 1:
                            using (XtraReport xrFakturaMarza = new XrFakturaMarza1(model))
                            using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                            {
                                // The transfer form is rendered before _print so its pages already
                                // exist when the preview or printer decides, using duplikat,
                                // whether to add them.
                                xrPrzelew.CreateDocument();
                                return _print(xrFakturaMarza, printAction, xrPrzelew, duplikat);
                            }
                        case 2:
                            using (XtraReport xrFakturaMarza = new XrFakturaMarza2(model))
                            using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                            {
                                xrPrzelew.CreateDocument();
                                return _print(xrFakturaMarza, printAction, xrPrzelew, duplikat);
                            }
                        // Unknown 1000-series ids fall back to the first layout instead of
                        // failing.
                        default:
                            using (XtraReport xrFakturaMarza = new XrFakturaMarza1(model))
                            using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                            {
                                xrPrzelew.CreateDocument();
                                return _print(xrFakturaMarza, printAction, xrPrzelew, duplikat);
                            }
                    }
                }
                // Ids below 1000 take the stored-layout path, which reads the template from the
                // document model rather than from the header row.
                using (FReportViewer frm = new FReportViewer())
                {
                    var fakturaMarza = DataSourceFactory.CreateDataSource(fakturaMarzaMD);

                    // Here the document model's SzablonID replaces the header column used by the
                    // compiled path. The third argument is false, as in the generic Print.
                    frm.OpenReportDefinition(idSzablonuWydruku >= 0 ? idSzablonuWydruku : fakturaMarzaMD.Dokument.SzablonID, fakturaMarza, false);
                    // The transfer form is joined only when the header marks the invoice as a
                    // duplicate, and it is built from the DataRow model prepared above.
                    if (duplikat)
                    {
                        frm.JoinReport(new XrDrukPrzelewu(model));
                    }
                    return _print(frm, printAction);
                }
            }
        }

        /// <summary>
        /// Pro forma print with no default-template fallback. The argument overrides the document
        /// template, and ids above 9990 go to the compiled report path.
        /// </summary>
        public PrintActionResult WydrukFakturaProforma(int idFaktury, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var fakturaProformaMD = FakturaProforma.WczytajFakture(idFaktury);

            var idSzablonu = fakturaProformaMD.Dokument.SzablonID;
            // An argument of 0 or more wins, so 0 also overrides the document's template.
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;

            // The compiled path reloads the header and positions as DataRows, because those report
            // classes do not read the newer document model.
            if (idSzablonu > 9990)
                return _drukFakturaProformaOld(idFaktury, printAction, idSzablonu);

            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(fakturaProformaMD);

                frm.OpenReportDefinition(idSzablonu, model);

                // Unlike the sales invoice, the transfer form follows the document's own
                // DrukFormularzPrzelewu flag and is built from the document model itself.
                if (fakturaProformaMD.Dokument.DrukFormularzPrzelewu)
                {
                    frm.JoinReport(new XrDrukPrzelewu(fakturaProformaMD));
                }

                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Stary wydruk proformy
        /// </summary>
        /// <param name="idFaktury"></param>
        /// <param name="printAction"></param>
        /// <param name="idSzablonuWydruku"></param>
        /// <returns></returns>
        private PrintActionResult _drukFakturaProformaOld(int idFaktury, PrintAction printAction, int idSzablonuWydruku)
        {
            // Compiled pro forma print. It rebuilds a DataRow-based CFakturaProforma from freshly
            // loaded header and position tables, and both providers are disposed on every return
            // path.
            using (var fakturyProforma = new NavBDFakturyProforma())
            {
                var naglowekFaktury = fakturyProforma.DajFakture(idFaktury);

                using (var wierszeFakturyProforma = new NavBDWierszeFakturyProforma())
                {
                    var pozycje = wierszeFakturyProforma.DajTabelePozycji(idFaktury).DefaultView;
                    var kontrahent = getCBDKontrahenci().DajKontrahent((int)naglowekFaktury["IDKontrahenta"]);
                    DataRow pracownik = null;
                    var idPracownika = DataGettingHelper.ToInt(naglowekFaktury["IDPracownika"], -1);
                    if (idPracownika >= 0)
                        try
                        {
                            pracownik = getCBDPracownicy().DajPracownik(idPracownika);
                        }
                        catch
                        {
                            //Blokuj wyjątki
                            pracownik = null;
                        }

                    var duplikat = DataGettingHelper.ToBool(naglowekFaktury["Duplikat"]);

                    var model = new CFakturaProforma(naglowekFaktury, pozycje, kontrahent, pracownik, false);

                    _fillCDokumentFields(model);

                    //ustaw warunki dla data bindingu
                    new DocumentPrinter02(model);

                    // 9991 to 9993 select the three compiled layouts and pass the transfer form,
                    // gated by the header's Duplikat flag. Any other id reaching here, such as
                    // 9999, prints the first layout without a transfer form.
                    switch (idSzablonuWydruku)
                    {
                        case 9991:
                            using (XtraReport xrFakturaProforma = new XrFakturaProForma1(model))
                            using (var xrPrzelew = new XrDrukPrzelewu(model))
                            {
                                xrPrzelew.CreateDocument();
                                return _print(xrFakturaProforma, printAction, xrPrzelew, duplikat);
                            }
                        case 9992:
                            using (XtraReport xrFakturaProforma = new XrFakturaProForma2(model))
                            using (var xrPrzelew = new XrDrukPrzelewu(model))
                            {
                                xrPrzelew.CreateDocument();
                                return _print(xrFakturaProforma, printAction, xrPrzelew, duplikat);
                            }
                        case 9993:
                            using (XtraReport xrFakturaProforma = new XrFakturaProForma3(model))
                            using (var xrPrzelew = new XrDrukPrzelewu(model))
                            {
                                xrPrzelew.CreateDocument();
                                return _print(xrFakturaProforma, printAction, xrPrzelew, duplikat);
                            }
                        // The fallback prints XrFakturaProForma1 alone, so the transfer form
                        // cannot appear even for a duplicate.
                        default:
                            using (XtraReport xrFakturaProforma = new XrFakturaProForma1(model))
                            {
                                return _print(xrFakturaProforma, printAction);
                            }
                    }
                }
            }
        }

        /// <summary>
        /// RR invoice print using the standard precedence: an argument of 0 or more, then the
        /// document's SzablonID, then DomyslnySzablonRR when that is 0 or less.
        /// </summary>
        public PrintActionResult WydrukFakturaRR(int idFaktury, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var fakturaRR =
                FakturaRR.WczytajFakture(idFaktury);

            var idSzablonu = fakturaRR.Dokument.SzablonID;
            //domyslny wzorzec wydruku
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonRR;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(fakturaRR);

                frm.OpenReportDefinition(idSzablonu, model);

                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Drukowanie faktury sprzedazy
        /// </summary>
        /// <param name="idFaktury"></param>
        /// <param name="printAction"></param>
        /// <returns></returns>
        public PrintActionResult WydrukFakturaSprzedazy(int idFaktury, PrintAction printAction)
        {
            // Prints with all three copy markers off and the invoice's own template.
            return WydrukFakturaSprzedazy(idFaktury, printAction, false, false, false);
        }

        /// <summary>
        /// Drukowanie faktury sprzedazy
        /// </summary>
        /// <param name="idFaktury"></param>
        /// <param name="printAction"></param>
        /// <param name="duplikat">Drukować na liście duplikat czy nie</param>
        /// <param name="oryginal"></param>
        /// <param name="kopia"></param>
        /// <param name="idSzablonuWydruku"></param>
        /// <returns></returns>
        public PrintActionResult WydrukFakturaSprzedazy(int idFaktury, PrintAction printAction, bool duplikat, bool oryginal, bool kopia, int idSzablonuWydruku = -1)
        {
            // The action is passed on, so Print and its aliases skip the wait form, while previews
            // and exports still show it.
            _prepare(printAction);

            var naglowekFaktury = getCBDFakturySprzedazy().DajFakture(idFaktury);

            var pozycje = getCBDWierszeFakturySprzedazy().DajWierszeDoFaktury(idFaktury);
            // Direct cast, so a null contractor id in the header throws before anything is
            // printed.
            var kontrahent = getCBDKontrahenci().DajKontrahent((int)naglowekFaktury["IDKontrahenta"]);
            DataRow pracownik = null;
            var idPracownika = DataGettingHelper.ToInt(naglowekFaktury["IDPracownika"], -1);
            if (idPracownika >= 0)
                try
                {
                    pracownik = getCBDPracownicy().DajPracownik(idPracownika);
                }
                catch
                {
                    //Blokuj wyjątki
                    pracownik = null;
                }

            // The header's Duplikat column, independent of the duplikat argument, decides whether
            // transfer form pages are added in both rendering paths.
            var totalnyDuplikat = DataGettingHelper.ToBool(naglowekFaktury["Duplikat"]);

            var model = new CFaktura(naglowekFaktury, pozycje, kontrahent, pracownik, duplikat);

            // Asking for a duplicate hides the copy and original markers, whatever was passed for
            // kopia and oryginal. For example, (true, true, true) prints only the duplicate
            // marker.
            if (duplikat)
            {
                model.DrukujDuplikat = true;
                model.DrukujKopia = false;
                model.DrukujOryginal = false;
            }
            else
            {
                // Without a duplicate request, the original and copy markers follow the arguments
                // directly, so both can be printed together.
                model.DrukujDuplikat = false;
                model.DrukujKopia = kopia;
                model.DrukujOryginal = oryginal;
            }

            _fillCDokumentFields(model);

            //ustaw warunki dla data bindingu
            new DocumentPrinter03(model);

            // A null SzablonWydruku reads as 1. An argument of 0 or more then replaces it.
            var idSzablonu = DataGettingHelper.ToInt(naglowekFaktury["SzablonWydruku"], 1);
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            //Drukowanie do 2018
            if (idSzablonu > 9990)
            {
                // Only ids from 9991 to 9999 have a case. Ids of 10000 or more leave the switch
                // and reach the None return below.
                switch (idSzablonu)
                {
                    case 9991:
                        using (XtraReport xrFakturaSprzedazy = new XrFakturaSprzedazy1(model))
                        using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                        {
                            xrPrzelew.CreateDocument();
                            // xrPrzelew is rendered before _print. totalnyDuplikat, not the
                            // duplikat argument, tells the preview whether to include those pages.
                            return _print(xrFakturaSprzedazy, printAction, xrPrzelew, totalnyDuplikat);
                        }
                    case 9992:
                        using (XtraReport xrFakturaSprzedazy = new XrFakturaSprzedazy2(model))
                        using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                        {
                            xrPrzelew.CreateDocument();
                            return _print(xrFakturaSprzedazy, printAction, xrPrzelew, totalnyDuplikat);
                        }
                    case 9993:
                        using (XtraReport xrFakturaSprzedazy = new XrFakturaSprzedazy3(model))
                        using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                        {
                            xrPrzelew.CreateDocument();
                            return _print(xrFakturaSprzedazy, printAction, xrPrzelew, totalnyDuplikat);
                        }
                    case 9994:
                        using (XtraReport xrFakturaSprzedazy = new XrFakturaSprzedazy4(model))
                        using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                        {
                            xrPrzelew.CreateDocument();
                            return _print(xrFakturaSprzedazy, printAction, xrPrzelew, totalnyDuplikat);
                        }
                    case 9995:
                        using (XtraReport xrFakturaSprzedazy = new XrFakturaSprzedazyEN(model))
                        using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                        {
                            xrPrzelew.CreateDocument();
                            return _print(xrFakturaSprzedazy, printAction, xrPrzelew, totalnyDuplikat);
                        }
                    case 9996:
                        using (XtraReport xrFakturaSprzedazy = new XrFakturaSprzedazy6(model))
                        using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                        {
                            xrPrzelew.CreateDocument();
                            return _print(xrFakturaSprzedazy, printAction, xrPrzelew, totalnyDuplikat);
                        }
                    case 9997:
                        using (XtraReport xrFakturaSprzedazy = new XrFakturaSprzedazy7(model))
                        using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                        {
                            xrPrzelew.CreateDocument();
                            return _print(xrFakturaSprzedazy, printAction, xrPrzelew, totalnyDuplikat);
                        }
                    case 9998:
                        using (XtraReport xrFakturaSprzedazy = new XrFakturaSprzedazyDE(model))
                        using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                        {
                            xrPrzelew.CreateDocument();
                            return _print(xrFakturaSprzedazy, printAction, xrPrzelew, totalnyDuplikat);
                        }
                    case 9999:
                        using (XtraReport xrFakturaSprzedazy = new XrFakturaSprzedazy8(model))
                        using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                        {
                            xrPrzelew.CreateDocument();
                            return _print(xrFakturaSprzedazy, printAction, xrPrzelew, totalnyDuplikat);
                        }
                }

                // Reached only when the id is above 9999. Nothing is shown or printed.
                return PrintActionResult.None;
            }

            //Drukowanie nowe
            if (!CDatabaseObjectProvider.SzablonIstnieje(idSzablonu)) idSzablonu = CCommonSettings.SzablonFaktura2020;

            // An id that is not a stored template has already been replaced by SzablonFaktura2020
            // at this point, so OpenReportDefinition always gets a template that exists.
            using (var frm = new FReportViewer())
            {
                // The stored layout binds to the newer document model, loaded here separately from
                // the DataRow-based CFaktura used for the markers and the transfer form.
                var fakturaSprzedazy = Faktura.WczytajFakture(idFaktury);

                var model2 = DataSourceFactory.CreateDataSource(fakturaSprzedazy);

                frm.OpenReportDefinition(idSzablonu, model2);

                // The joined transfer form is built from the DataRow model, which carries the copy
                // markers set above.
                if (totalnyDuplikat)
                {
                    frm.JoinReport(new XrDrukPrzelewu(model));
                }

                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Drukowanie faktury zakupu
        /// </summary>
        /// <param name="idFaktury"></param>
        /// <param name="printAction"></param>
        /// <param name="duplikat"></param>
        /// <returns></returns>
        public PrintActionResult WydrukFakturaZakupu(int idFaktury, PrintAction printAction, bool duplikat)
        {
            // Purchase invoice print. It always uses the XrFakturaZakupu class, with no template
            // lookup, and shows the wait form for every action.
            _prepare();

            var naglowekFaktury = getCBDFakturyZakupu().DajFakture(idFaktury);

            var pozycje = getCBDWierszeFakturyZakupu().DajWierszeDoFaktury(idFaktury);
            var kontrahent = getCBDKontrahenci().DajKontrahent((int)naglowekFaktury["IDKontrahenta"]);
            DataRow pracownik = null;
            int idPracownika;
            try
            {
                // The employee id column on purchase invoices is IDPracownikaWystawiajacego. A
                // null value makes the unboxing cast throw, which the catch turns into -1.
                idPracownika = (int)naglowekFaktury["IDPracownikaWystawiajacego"]; //obsługa charakteru null dla  int
            }
            catch
            {
                // With -1 the employee lookup below is skipped and the report prints without
                // employee data.
                idPracownika = -1;
            }

            if (idPracownika >= 0)
                try
                {
                    pracownik = getCBDPracownicy().DajPracownik(idPracownika);
                }
                catch
                {
                    //Blokuj wyjątki
                    pracownik = null;
                }

            // Here the duplikat argument goes into the model constructor, and no transfer form is
            // used for purchase invoices.
            var model = new CFaktura(naglowekFaktury, pozycje, kontrahent, pracownik, duplikat);

            _fillCDokumentFields(model);

            //ustaw warunki dla data bindingu
            new DocumentPrinter04(model);

            // Printed through the shared preview form with no transfer report attached.
            using (XtraReport xrFakturaZakupu = new XrFakturaZakupu(model))
            {
                return _print(xrFakturaZakupu, printAction);
            }
        }

        /// <summary>
        /// Advance invoice print. It loads the template object through NavBDSzablonyWydrukow and
        /// opens it directly, instead of passing an id to the viewer.
        /// </summary>
        public PrintActionResult WydrukFakturaZaliczkowa(int idFaktury, PrintAction printAction = PrintAction.PrintPreview, int id = -1)
        {
            _prepare();

            var fakturaZaliczkowa =
                FakturaZaliczkowa.DajFaktureZaliczkowa(idFaktury);

            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(fakturaZaliczkowa);

                using (var schemas = new NavBDSzablonyWydrukow(true))
                {
                    // An id of 0 or more wins over the document's SzablonID, and there is no
                    // default fallback.
                    var idSzablonu = id >= 0 ? id : fakturaZaliczkowa.SzablonID;

                    // The template provider stays open until printing finishes, because both are
                    // inside the same using block.
                    var schema = schemas.DajSzablon(idSzablonu);

                    frm.OpenReportDefinition(schema, model);

                    return _print(frm, printAction);
                }
            }
        }

        /// <summary>
        /// Opens an empty barcode sheet in the shared preview form. The result is discarded.
        /// </summary>
        public void WydrukKodyKreskowe()
        {
            using (XtraReport xrReport = new XrKodyKreskowe())
                _print(xrReport, PrintAction.PrintPreview);
        }

        /// <summary>
        /// Sales correction print. Ids 9001 and 9002 choose compiled correction layouts fed by
        /// DataRows, and every other id opens the stored layout with the document model.
        /// </summary>
        public PrintActionResult WydrukKorektaSprzedazy(int idKorekty, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var korektaMD =
                KorektaSprzedazy.WczytajKorekte(idKorekty);

            var idSzablonu = korektaMD.Dokument.SzablonID;

            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;

            // The check uses the resolved id, so an explicit argument of 9001 or 9002 also selects
            // the compiled layouts.
            if (idSzablonu == 9001 || idSzablonu == 9002)
            {
                // Fresh providers are created for the header and positions, since the shared
                // cached providers do not cover these tables.
                var naglowekKorekty = new NavBDKorektyFakturSprzedazy().DajKorekte(idKorekty);
                var pozycje = new NavBDWierszeKorektFakturSprzedazy().DajTabelePozycji(idKorekty);

                var model = new CKorekta(naglowekKorekty, pozycje);

                _fillCDokumentFields(model);

                //ustaw warunki dla data bindingu
                new CorrectionPrinter(model);

                // 9001 maps to XrKorektaFakturySprzedazy2 and 9002 to XrKorektaFakturySprzedazy4.
                if (idSzablonu == 9001)
                {
                    using (XtraReport xrKorektaFakturySprzedazy = new XrKorektaFakturySprzedazy2(model))
                    {
                        return _print(xrKorektaFakturySprzedazy, printAction);
                    }
                }
                if (idSzablonu == 9002)
                {
                    using (XtraReport xrKorektaFakturySprzedazy = new XrKorektaFakturySprzedazy4(model))
                    {
                        return _print(xrKorektaFakturySprzedazy, printAction);
                    }
                }
                return PrintActionResult.None;
            }

            // No default-template fallback is applied for corrections here. A SzablonID of 0 or
            // less goes to the viewer as is.
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(korektaMD);

                frm.OpenReportDefinition(idSzablonu, model);

                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Purchase correction print. The argument overrides the document's template, with no
        /// default fallback.
        /// </summary>
        public PrintActionResult WydrukKorektaZakupu(int idKorekty, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var korektaMD =
                KorektaZakupu.WczytajKorekte(idKorekty);

            var idSzablonu = korektaMD.Dokument.SzablonID;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(korektaMD);

                frm.OpenReportDefinition(idSzablonu, model);

                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Cash receipt (KP) print. The template comes from SzablonWydruku (not SzablonID) on the
        /// document, with DomyslnySzablonKP when that is 0 or less, and an argument of 0 or more
        /// overrides both.
        /// </summary>
        public PrintActionResult WydrukKP(int idKP, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var kpMD = DokumentKP.WczytajDokument(idKP);

            // Cash documents keep their template in SzablonWydruku. Other document kinds use
            // SzablonID.
            var idSzablonu = kpMD.Dokument.SzablonWydruku;
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonKP;
            // Example: SzablonWydruku 0 and argument -1 give DomyslnySzablonKP, while argument 5
            // gives template 5.
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(kpMD);

                frm.OpenReportDefinition(idSzablonu, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Cash payment (KW) print, with the same three-level template choice as KP and
        /// DomyslnySzablonKW as the default.
        /// </summary>
        public PrintActionResult WydrukKW(int idKW, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var kwMD = DokumentKW.WczytajDokument(idKW);

            var idSzablonu = kwMD.Dokument.SzablonWydruku;
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonKW;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(kwMD);

                frm.OpenReportDefinition(idSzablonu, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Warehouse transfer (MM) print, with the same three-level choice and DomyslnySzablonMM as
        /// the default.
        /// </summary>
        public PrintActionResult WydrukMM(int idMM, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var mmMD = DokumentMM.WczytajDokument(idMM);

            var idSzablonu = mmMD.Dokument.SzablonWydruku;
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonMM;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(mmMD);

                frm.OpenReportDefinition(idSzablonu, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Receipt print. The argument overrides the receipt's SzablonID, with no default fallback.
        /// </summary>
        public PrintActionResult WydrukParagonu(int idParagonu, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var paragonMD = Paragon.WczytajParagon(idParagonu);

            var idSzablonu = paragonMD.Dokument.SzablonID;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(paragonMD);

                frm.OpenReportDefinition(idSzablonu, model);
                return _print(frm, printAction);
            }
        }


        /// <summary>
        /// PW print, with the same three-level template choice and DomyslnySzablonPW as the
        /// default.
        /// </summary>
        public PrintActionResult WydrukPW(int idPW, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var pwMD = DokumentPW.WczytajDokument(idPW);
            var idSzablonu = pwMD.Dokument.SzablonWydruku;
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonPW;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(pwMD);

                frm.OpenReportDefinition(idSzablonu, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// PZ print, with the same three-level template choice and DomyslnySzablonPZ as the
        /// default.
        /// </summary>
        public PrintActionResult WydrukPZ(int idPZ, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var pzMD = DokumentPZ.WczytajDokument(idPZ);
            var idSzablonu = pzMD.Dokument.SzablonWydruku;
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonPZ;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(pzMD);

                frm.OpenReportDefinition(idSzablonu, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Bill print. Ids 9991 to 9994 select compiled XrRachunek classes, and any other id opens
        /// a stored layout, replaced by SzablonRachunek2020 when that template is missing.
        /// </summary>
        public PrintActionResult WydrukRachunku(int idRachunku, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var naglowekFaktury = getNavBDRachunki().DajRachunek(idRachunku);

            using (var wierszeRachunku = new NavBDWierszeRachunku())
            {
                var pozycje = wierszeRachunku.DajTabelePozycji(idRachunku);

                // The header's Duplikat flag decides in both paths whether the transfer form pages
                // are added.
                var duplikat = DataGettingHelper.ToBool(naglowekFaktury["Duplikat"]);

                var model = new CRachunek(naglowekFaktury, pozycje);

                _fillCDokumentFields(model);

                //ustaw warunki dla data bindingu
                new DocumentPrinter05(model);

                // A null template column reads as 1, and an argument of 0 or more replaces it.
                var idSzablonu = DataGettingHelper.ToInt(naglowekFaktury["SzablonWydruku"], 1);
                if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;

                //jeżeli wzorzec Insert
                if (idSzablonu >= 9991 && idSzablonu <= 9994)
                {
                    // The range check before the switch means every value reaching it has a case.
                    // 9991 prints XrRachunek and 9994 prints XrRachunek4.
                    switch (idSzablonu)
                    {
                        case 9991:
                            using (XtraReport xrFakturaSprzedazy = new XrRachunek(model))
                            using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                            {
                                xrPrzelew.CreateDocument();
                                return _print(xrFakturaSprzedazy, printAction, xrPrzelew, duplikat);
                            }
                        case 9992:
                            using (XtraReport xrFakturaSprzedazy = new XrRachunek2(model))
                            using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                            {
                                xrPrzelew.CreateDocument();
                                return _print(xrFakturaSprzedazy, printAction, xrPrzelew, duplikat);
                            }
                        case 9993:
                            using (XtraReport xrFakturaSprzedazy = new XrRachunek3(model))
                            using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                            {
                                xrPrzelew.CreateDocument();
                                return _print(xrFakturaSprzedazy, printAction, xrPrzelew, duplikat);
                            }
                        case 9994:
                            using (XtraReport xrFakturaSprzedazy = new XrRachunek4(model))
                            using (XrDrukPrzelewu xrPrzelew = new XrDrukPrzelewu(model))
                            {
                                xrPrzelew.CreateDocument();
                                return _print(xrFakturaSprzedazy, printAction, xrPrzelew, duplikat);
                            }
                    }
                }
                else
                {
                    // Ids outside 9991 to 9994 that do not exist as stored templates, such as
                    // 9995, fall back to the 2020 bill template.
                    if (!CDatabaseObjectProvider.SzablonIstnieje(idSzablonu)) idSzablonu = CCommonSettings.SzablonRachunek2020;
                    using (var frm = new FReportViewer())
                    {
                        // The stored layout binds to the full bill model, loaded here in addition
                        // to the DataRow model used for the transfer form.
                        var rachunekMD = DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek.WczytajRachunek(idRachunku);

                        var model2 = DataSourceFactory.CreateDataSource(rachunekMD);

                        frm.OpenReportDefinition(idSzablonu, model2);

                        if (duplikat)
                        {
                            // The transfer form is built from the DataRow-based CRachunek prepared
                            // above.
                            frm.JoinReport(new XrDrukPrzelewu(model));
                        }

                        return _print(frm, printAction);
                    }
                }
            }

            return PrintActionResult.None;
        }

        /// <summary>
        /// Collects every document type that feeds the sales VAT register (invoices, corrections,
        /// advance and final invoices, receipts and bills) using filters derived from one register
        /// filter. It then renders them together with the template given by the caller.
        /// </summary>
        public PrintActionResult WydrukRejestruSprzedazyVAT(PrintAction printAction, CFiltrDokumentowSprzedazy filtr, int idSzablonu)
        {
            _prepare();

            #region Pliki - Dokumenty

            NavBDPozycjeFakturSprzedazy faktury = new NavBDPozycjeFakturSprzedazy();

            // The filter is built from the register filter. Dates are cut to midnight, and the
            // contractor criterion is active only when KontrahentID is 0 or more. Only this
            // invoice filter also carries the retail-invoice switch.
            var filtrFaktury = new CFiltrFaktur
            {
                StatusDatyOdDo = Status.Aktywny,
                StatusPodmiot = Status.Aktywny,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.NieAktywny,
                IdKontrahenta = filtr.KontrahentID,
                GrupaKontrahenta = filtr.KontrahentGrupa,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusDetaliczny = filtr.UwzglednijFakturyDetaliczne ? StatusDetaliczny.Aktywny : StatusDetaliczny.NieAktywny,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };
            // The filter must be set before PageSize and FirstPage, because FirstPage reads from
            // the navigator with its current filter.
            faktury.SetFilter(filtrFaktury);

            // With a page size of int.MaxValue, FirstPage returns every matching row in a single
            // page.
            faktury.PageSize = int.MaxValue;
            // faktury
            var pozycjeFakturSprzedazy = faktury.FirstPage();

            #endregion

            #region Korekty - dokumenty

            //korekty
            var korektyFaktur = new NavBDKorektyFakturSprzedazy();

            // Corrections use the same criteria as invoices, without the retail-invoice switch.
            var filtrKorekty = new CFiltrFaktur
            {
                StatusDatyOdDo = Status.Aktywny,
                StatusPodmiot = Status.Aktywny,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.NieAktywny,
                IdKontrahenta = filtr.KontrahentID,
                GrupaKontrahenta = filtr.KontrahentGrupa,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };
            korektyFaktur.SetFilter(filtrKorekty);

            korektyFaktur.PageSize = int.MaxValue;
            var pozycjeKorekt = korektyFaktur.FirstPage();

            #endregion

            #region Faktury zaliczkowe - dokumenty

            //FZ
            var fakturyZaliczki = new NavBDFakZalFakturaZaliczkowa();

            // One filter object serves both the advance and the final invoice navigators.
            var filtrFacktorZALKonc = new CFiltrFaktur
            {
                StatusDatyOdDo = Status.Aktywny,
                StatusPodmiot = Status.Aktywny,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.NieAktywny,
                IdKontrahenta = filtr.KontrahentID,
                GrupaKontrahenta = filtr.KontrahentGrupa,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };

            fakturyZaliczki.SetFilter(filtrFacktorZALKonc);

            fakturyZaliczki.PageSize = int.MaxValue;
            var pozycjeZaliczkowe = fakturyZaliczki.FirstPage();

            var fakturyKoncowe = new NavBDFakZalFakturaKoncowa();

            // Same filter instance as the advance invoices, so both lists cover the same dates and
            // contractors.
            fakturyKoncowe.SetFilter(filtrFacktorZALKonc);

            fakturyKoncowe.PageSize = int.MaxValue;
            var pozyczjeKoncowe = fakturyKoncowe.FirstPage();

            #endregion

            #region Paragony - dokumenty

            //paragony
            var paragony = new NavBDPozycjeParagonow();

            // Receipts use CFiltrParagon, which is given no contractor group. The remaining
            // criteria match the invoice filters.
            var filtrParagony = new CFiltrParagon
            {
                StatusDatyOdDo = Status.Aktywny,
                StatusPodmiot = Status.Aktywny,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.NieAktywny,
                IdKontrahenta = filtr.KontrahentID,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };

            paragony.SetFilter(filtrParagony);

            paragony.PageSize = int.MaxValue;
            var pozycjeParagonow = paragony.FirstPage();

            #endregion

            #region Rachunki

            //rachunki
            var rachunki = new NavBDRachunki();

            // Bills use a new NavBDRachunki, not the cached one, so this filter does not change
            // the provider used by the other bill methods.
            var filtrRachunki = new CFiltrFaktur
            {
                StatusDatyOdDo = Status.Aktywny,
                StatusPodmiot = Status.Aktywny,
                StatusKontrahent = filtr.KontrahentID >= 0 ? Status.Aktywny : Status.NieAktywny,
                IdKontrahenta = filtr.KontrahentID,
                GrupaKontrahenta = filtr.KontrahentGrupa,
                DataOd = filtr.DateFrom.Date,
                DataDo = filtr.DateTo.Date,
                IdPodmiotu = filtr.PodmiotID,
                WyborWedlugDaty = filtr.DataRejestruVAT,
                StatusProceduraOSS = filtr.StatusProceduraOSS,
                ProceduraOSS = filtr.ProceduraOSS
            };

            rachunki.SetFilter(filtrRachunki);

            rachunki.PageSize = int.MaxValue;
            var pozycjeRachunkow = rachunki.FirstPage();

            #endregion

            // The constructor takes the lists in the order invoices, bills, corrections, advance
            // invoices, final invoices, receipts, followed by the original filter.
            var raport = new CRejestrSprzedazyVAT(pozycjeFakturSprzedazy, pozycjeRachunkow, pozycjeKorekt, pozycjeZaliczkowe, pozyczjeKoncowe, pozycjeParagonow, filtr);

            using (FReportViewer frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(raport);

                frm.OpenReportDefinition(idSzablonu, model);

                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Prints an already built OSS register with the given template. Nothing is loaded here.
        /// </summary>
        public PrintActionResult WydrukRejestruSprzedazyVATOSS(PrintAction printAction, CRejestrSprzedazyVATOSS rejestr, int idSzablonu)
        {
            _prepare();

            using (FReportViewer frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(rejestr);

                frm.OpenReportDefinition(idSzablonu, model);

                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Stock-take (remanent) print. It combines the inventory header row with the positions
        /// table supplied by the caller.
        /// </summary>
        public PrintActionResult WydrukRemanentu(PrintAction printAction, DataTable pozycjeRemanentu, int idInwentaryzacji, int idSzablonu)
        {
            _prepare();

            using (var inwentaryzacja = new NavBDInwentaryzacja())
            {
                // An inventory id with no row makes Rows[0] throw before anything is shown.
                var row = inwentaryzacja.GetRow(idInwentaryzacji).Tables[0].Rows[0];

                // The entity is always the main podmiot. Employee names come from the
                // Przeprowadzil and Zatwierdzil columns, and OstatniaPozycja is the row count, so
                // 25 positions give 25.
                var remanent = new CRemanent
                {
                    IDPodmiotu = CDatabaseObjectProvider.PodmiotGlowny.ID,
                    Magazyn = MagazynHelper.DajMagazyn(DataGettingHelper.ToInt(row["IDMagazynu"])),
                    DataWykonania = DataGettingHelper.ToDateTime(row["DataPrzeprowadzenia"]),
                    Nazwa = DataGettingHelper.ToString(row["Nazwa"]),
                    Uwagi = DataGettingHelper.ToString(row["Uwagi"]),
                    Wystawil = DataGettingHelper.ToString(row["Przeprowadzil"]),
                    Odebral = DataGettingHelper.ToString(row["Zatwierdzil"]),
                    PozycjeRemanentu = pozycjeRemanentu,
                    OstatniaPozycja = pozycjeRemanentu.Rows.Count
                };

                using (var frm = new FReportViewer())
                {
                    var model = DataSourceFactory.CreateDataSource(remanent);

                    frm.OpenReportDefinition(idSzablonu, model);

                    return _print(frm, printAction);
                }
            }
        }

        /// <summary>
        /// RW print, with the same three-level template choice and DomyslnySzablonRW as the
        /// default.
        /// </summary>
        public PrintActionResult WydrukRW(int idRW, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var rwMD = DokumentRW.WczytajDokument(idRW);
            var idSzablonu = rwMD.Dokument.SzablonWydruku;
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonRW;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(rwMD);

                frm.OpenReportDefinition(idSzablonu, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Wydruk karty towaru
        /// </summary>
        /// <param name="towar"></param>
        /// <param name="printAction"></param>
        /// <param name="idSzablonuWydruku"></param>
        public PrintActionResult WydrukTowaru(Towar towar, PrintAction printAction, int idSzablonuWydruku)
        {
            _prepare();

            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(towar);

                // The template id is used exactly as passed, with no fallback to any stored or
                // default value.
                frm.OpenReportDefinition(idSzablonuWydruku, model);

                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// WZ print, with the same three-level template choice and DomyslnySzablonWZ as the
        /// default.
        /// </summary>
        public PrintActionResult WydrukWZ(int idWZ, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var wzMD = DokumentWZ.WczytajDokument(idWZ);
            var idSzablonu = wzMD.Dokument.SzablonWydruku;
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonWZ;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(wzMD);

                frm.OpenReportDefinition(idSzablonu, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Standard order print. The argument wins when it is 0 or more, otherwise the order's
        /// SzablonID is used, with no default.
        /// </summary>
        public PrintActionResult WydrukZamowienie(int idZamowienia, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var zamowStandMD = Zamowienie.DajZamowienie(idZamowienia);

            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(zamowStandMD);

                // Example: argument -1 with SzablonID 12 opens template 12.
                frm.OpenReportDefinition(idSzablonuWydruku >= 0 ? idSzablonuWydruku : zamowStandMD.SzablonID, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Goods order print, with the same choice between the argument and the order's own
        /// template.
        /// </summary>
        public PrintActionResult WydrukZamowienieTowaru(int idZamowienia, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var zamowStandMD = ZamowienieTowaru.WczytajZamowienie(idZamowienia);

            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(zamowStandMD);

                frm.OpenReportDefinition(idSzablonuWydruku >= 0 ? idSzablonuWydruku : zamowStandMD.Dokument.SzablonID, model);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Sales invoice summary. The filter selects the invoices, then rowFilter and the sort are
        /// applied to the returned view, and every correction is passed along unfiltered.
        /// </summary>
        public PrintActionResult WydrukZestawienieFakturSprzedazy(CFiltrFaktur filtrFaktur, string rowFilter, string sortBy,
            SortingDirection order, PrintAction printAction)
        {
            _prepare();

            var faktury = getCBDFakturySprzedazy().DajFaktury(filtrFaktur);
            // DajKorekty takes no filter, so the summary receives all sales corrections regardless
            // of the invoice filter.
            var korekty = getCBDKorektyFakturSprzedazy().DajKorekty();

            // An empty or null sort column becomes LPRaportu.
            if (string.IsNullOrEmpty(sortBy)) sortBy = @"LPRaportu";

            faktury.RowFilter = rowFilter;
            // Builds a DataView sort expression. For example, an empty sortBy with Desc gives
            // "LPRaportu DESC", and "Numer" with Asc gives "Numer ASC".
            faktury.Sort = $"{sortBy} {(order == SortingDirection.Asc ? "ASC" : "DESC")}";

            // The title is fixed per summary kind and printed on the report.
            var zestawienieFaktur = new CZestawienieFaktur(faktury, korekty, filtrFaktur)
            {
                TytulZestawienia = @"Zestawienie sprzedaży"
            };

            _fillCDokumentFields(zestawienieFaktur);

            //ustaw warunki dla data bindingu
            new InvoiceSummaryPrinter01(zestawienieFaktur);

            // A compiled report class renders the summary through the shared preview form, so no
            // template id is involved.
            using (XtraReport xrZestawienieFakturSprzedazy = new XrZestawienieFakturSprzedazy(zestawienieFaktur))
            {
                return _print(xrZestawienieFakturSprzedazy, printAction);
            }
        }

        /// <summary>
        /// Grouped variant of the sales summary. It uses the same data preparation, a different
        /// binding-condition class and the grouped report class.
        /// </summary>
        public PrintActionResult WydrukZestawienieFakturSprzedazyGrupowane(CFiltrFaktur filtrFaktur, string rowFilter, string sortBy,
            SortingDirection order, PrintAction printAction)
        {
            _prepare();

            var faktury = getCBDFakturySprzedazy().DajFaktury(filtrFaktur);
            var korekty = getCBDKorektyFakturSprzedazy().DajKorekty();

            if (string.IsNullOrEmpty(sortBy)) sortBy = @"LPRaportu";

            faktury.RowFilter = rowFilter;
            faktury.Sort = $"{sortBy} {(order == SortingDirection.Asc ? "ASC" : "DESC")}";

            var zestawienieFaktur = new CZestawienieFaktur(faktury, korekty, filtrFaktur)
            {
                TytulZestawienia = @"Zestawienie sprzedaży grupowane"
            };

            _fillCDokumentFields(zestawienieFaktur);

            //ustaw warunki dla data bindingu
            new DocumentPrinter06(zestawienieFaktur);

            using (XtraReport xrZestawienieFakturSprzedazy = new XrZestawienieFakturSprzedazyGrupowane(zestawienieFaktur))
            {
                return _print(xrZestawienieFakturSprzedazy, printAction);
            }
        }

        /// <summary>
        /// Purchase invoice summary, with the same preparation using the purchase providers.
        /// </summary>
        public PrintActionResult WydrukZestawienieFakturZakupu(CFiltrFaktur filtrFaktur, string rowFilter, string sortBy,
            SortingDirection order, PrintAction printAction)
        {
            _prepare();

            var faktury = getCBDFakturyZakupu().DajFaktury(filtrFaktur);
            var korekty = getCBDKorektyFakturZakupu().DajKorekty();

            if (string.IsNullOrEmpty(sortBy)) sortBy = @"LPRaportu";

            faktury.RowFilter = rowFilter;
            faktury.Sort = $"{sortBy} {(order == SortingDirection.Asc ? "ASC" : "DESC")}";

            var zestawienieFaktur = new CZestawienieFaktur(faktury, korekty, filtrFaktur)
            {
                TytulZestawienia = @"Zestawienie zakupu"
            };

            _fillCDokumentFields(zestawienieFaktur);

            //ustaw warunki dla data bindingu
            new InvoiceSummaryPrinter02(zestawienieFaktur);

            using (XtraReport xrZestawienieFakturZakupu = new XrZestawienieFakturZakupu(zestawienieFaktur))
            {
                return _print(xrZestawienieFakturZakupu, printAction);
            }
        }

        /// <summary>
        /// Summary purchase variant. It reuses the purchase data and prints it with the grouped
        /// purchase report class.
        /// </summary>
        public PrintActionResult WydrukZestawienieFakturZakupuSumaryczne(CFiltrFaktur filtrFaktur, string rowFilter, string sortBy,
            SortingDirection order, PrintAction printAction)
        {
            _prepare();

            var faktury = getCBDFakturyZakupu().DajFaktury(filtrFaktur);
            var korekty = getCBDKorektyFakturZakupu().DajKorekty();

            if (string.IsNullOrEmpty(sortBy)) sortBy = @"LPRaportu";

            faktury.RowFilter = rowFilter;
            faktury.Sort = $"{sortBy} {(order == SortingDirection.Asc ? "ASC" : "DESC")}";

            var zestawienieFaktur = new CZestawienieFaktur(faktury, korekty, filtrFaktur)
            {
                TytulZestawienia = @"Zestawienie zakupu sumaryczne"
            };

            _fillCDokumentFields(zestawienieFaktur);

            //ustaw warunki dla data bindingu
            new DocumentPrinter07(zestawienieFaktur);

            using (XtraReport xrZestawienieFakturZakupu = new XrZestawienieFakturZakupuGrupowane(zestawienieFaktur))
            {
                return _print(xrZestawienieFakturZakupu, printAction);
            }
        }

        /// <summary>
        /// Bill summary using a stored template. It works on the cached bill provider, so the
        /// filter and page size set here stay on that provider for later calls on this instance.
        /// </summary>
        public PrintActionResult WydrukZestawienieRachunkow(CFiltrFaktur filtrRachunek, string rowFilter, string sortBy,
            SortingDirection sortDirection, PrintAction printAction, int idSzablonu)
        {
            _prepare();

            // The filter is applied before the page size, and FirstPage then returns all matching
            // bills.
            getNavBDRachunki().SetFilter(filtrRachunek);
            getNavBDRachunki().PageSize = int.MaxValue;

            var rachunki = new CZestawienieRachunkow
            {
                Pozycje = new DataView(getNavBDRachunki().FirstPage())
            };

            rachunki.Pozycje.RowFilter = rowFilter;
            // sortBy is used as given. No default column or direction is added, unlike the invoice
            // summaries, so an empty value leaves the view unsorted.
            rachunki.Pozycje.Sort = sortBy;

            using (FReportViewer frm = new FReportViewer())
            {
                var dataSource = DataSourceFactory.CreateDataSource(rachunki);

                using (var schemas = new NavBDSzablonyWydrukow(true))
                {
                    var schema = schemas.DajSzablon(idSzablonu);

                    frm.OpenReportDefinition(schema, dataSource);

                    return _print(frm, printAction);
                }
            }
        }

        /// <summary>
        /// Sales summary that combines invoices, all corrections and receipts. The receipts are
        /// narrowed by the date range only when the invoice filter has it active.
        /// </summary>
        public PrintActionResult WydrukZestawienieSprzedazy(CFiltrFaktur filtrFaktur, string rowFilter, string sortBy,
            SortingDirection order, PrintAction printAction)
        {
            _prepare();

            var faktury = getCBDFakturySprzedazy().DajFaktury(filtrFaktur);
            var korekty = getCBDKorektyFakturSprzedazy().DajKorekty();

            DataView paragony;

            //filtruj tylko gdy aktywny zakres dat
            if (filtrFaktur.StatusDatyOdDo == Status.Aktywny)
            {
                // Only the date range is copied to the receipt filter. Contractor and entity
                // criteria from the invoice filter are not applied to receipts.
                CFiltrParagon filtrParagony = new CFiltrParagon
                {
                    StatusDatyOdDo = Status.Aktywny,
                    DataOd = filtrFaktur.DataOd,
                    DataDo = filtrFaktur.DataDo
                };

                getNavBDParagony().SetFilter(filtrParagony);
            }

            // When the date range is inactive no filter is set here, so the cached receipt
            // provider keeps whatever filter an earlier call on this instance gave it.
            getNavBDParagony().PageSize = int.MaxValue;
            // Receipts are read in one page, sorted by DataWystawienia ascending, and wrapped in a
            // DataView for the summary model.
            paragony = new DataView(getNavBDParagony().FirstPage("(DataWystawienia)", SortingDirection.Asc));


            if (string.IsNullOrEmpty(sortBy)) sortBy = @"LPRaportu";

            faktury.RowFilter = rowFilter;
            faktury.Sort = $"{sortBy} {(order == SortingDirection.Asc ? "ASC" : "DESC")}";

            var zestawienieSprzedazy = new CZestawienieSprzedazy(faktury, korekty, paragony, filtrFaktur);

            _fillCDokumentFields(zestawienieSprzedazy);

            //ustaw warunki dla data bindingu
            new SalesSummaryPrinter(zestawienieSprzedazy);

            using (XtraReport xrZestawienieSprzedazy = new XrZestawienieSprzedazy(zestawienieSprzedazy))
            {
                return _print(xrZestawienieSprzedazy, printAction);
            }
        }

        /// <summary>
        /// Order print through the generic Print. The argument overrides the document template, and
        /// no default is applied.
        /// </summary>
        public PrintActionResult WydrukZlecenie(int idZlecenia, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var zlecenieMD = Zlecenie.WczytajZlecenie(idZlecenia);

            var idSzablonu = zlecenieMD.Dokument.SzablonID;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;

            var model = DataSourceFactory.CreateDataSource(zlecenieMD);

            // Goes to the generic Print, which opens the template with false as its third
            // argument.
            return Print(idSzablonu, model, printAction);
        }

        /// <summary>
        /// Label print from a document's positions. Template precedence: an argument above 0, then
        /// the document's SzablonEtykietID, then DomyslnySzablonListyEtykiet. Unlike the document
        /// prints, an argument of 0 does not override.
        /// </summary>
        public PrintActionResult WydrukEtykiet(Faktura faktura, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            // Example: argument 0 and SzablonEtykietID 4 give 4. Argument 0 and SzablonEtykietID 0
            // give the default label list.
            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : faktura.Dokument.SzablonEtykietID;
            var model = DataSourceFactory.CreateBarCodesSource(faktura.Pozycje);
            // The second check catches an unset document template. The barcode source is built
            // from the positions only, so the rest of the invoice is not passed to the label
            // template.
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(FakturaZakupu faktura, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : faktura.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(faktura.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(FakturaProforma faktura, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : faktura.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(faktura.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(Zlecenie zlecenie, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : zlecenie.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(zlecenie.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(ZamowienieTowaru zamowienie, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : zamowienie.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(zamowienie.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(DokumentPZ pz, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : pz.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(pz.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(DokumentWZ wz, PrintAction printAction = PrintAction.PrintPreview, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : wz.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(wz.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(DokumentPW pw, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : pw.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(pw.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(DokumentRW rw, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : rw.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(rw.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(DokumentMM mm, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : mm.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(mm.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(FakturaMarza faktura, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : faktura.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(faktura.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(Oferta oferta, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : oferta.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(oferta.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(Paragon paragon, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : paragon.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(paragon.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(Rachunek rachunek, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : rachunek.Dokument.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(rachunek.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        /// <summary>
        /// Advance invoices have no label template of their own or override argument. The default
        /// label list is always used, filled with the order positions.
        /// </summary>
        public PrintActionResult WydrukEtykiet(CFakturaZaliczkowa faktura, PrintAction printAction)
        {
            _prepare();

            var idSzablonuEtykiet = CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(faktura.PozycjeZamowienia);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(CFakturaKoncowa faktura, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            // The label template comes from the linked order, while the positions are taken from
            // ZamowienieDoKoncowej, below.
            var idSzablonuEtykiet = faktura.Zamowienie.SzablonEtykietID;
            if (idSzablonu > 0) idSzablonuEtykiet = idSzablonu;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            // The positions passed to the barcode source are those of the order attached to the
            // final invoice.
            var model = DataSourceFactory.CreateBarCodesSource(faktura.ZamowienieDoKoncowej.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        public PrintActionResult WydrukEtykiet(CZamowienie zamowienie, PrintAction printAction, int idSzablonu = -1)
        {
            _prepare();

            var idSzablonuEtykiet = idSzablonu > 0 ? idSzablonu : zamowienie.SzablonEtykietID;
            idSzablonuEtykiet = idSzablonuEtykiet > 0 ? idSzablonuEtykiet : CCommonSettings.DomyslnySzablonListyEtykiet;
            var model = DataSourceFactory.CreateBarCodesSource(zamowienie.Pozycje);

            return Print(idSzablonuEtykiet, model, printAction);
        }

        /// <summary>
        /// Renders each listed invoice with its own stored template and gathers the pages into one
        /// report, which is shown or printed once. Pages follow the order of the ids. An empty
        /// array gives a report with no pages, and a null array throws when the loop starts.
        /// </summary>
        public PrintActionResult BatchPrintFakturaSprzedazy(int[] idFaktury, PrintAction printAction)
        {
            _prepare();

            using (var xrZestawienieSprzedazy = new XtraReport())
            {
                foreach (var idFaktury2 in idFaktury)
                {
                    var fakturaSprzedazy = Faktura.WczytajFakture(idFaktury2);

                    // The invoice's own SzablonID is used with no default or existence check, so
                    // an unset or missing template fails when its layout is loaded.
                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(fakturaSprzedazy.Dokument.SzablonID);

                    var xrFakturaSprzedazyTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xrFakturaSprzedazyTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(fakturaSprzedazy);

                    fillDataSource(xrFakturaSprzedazyTmp, model.GetType(), model);

                    // Each invoice must be rendered before its pages exist to be copied into the
                    // combined report.
                    xrFakturaSprzedazyTmp.CreateDocument();
                    // The combined report takes the rendered pages directly, so each invoice keeps
                    // its own layout and data.
                    xrZestawienieSprzedazy.Pages.AddRange(xrFakturaSprzedazyTmp.Pages);

                    // Turning off continuous numbering lets each invoice keep its own page
                    // numbering inside the merged document. Setting it once per pass has the same
                    // effect as setting it once.
                    xrZestawienieSprzedazy.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    // The merged report replaces the viewer's template, so _print acts on all
                    // collected pages at once.
                    fReportViewer.SetReport(xrZestawienieSprzedazy);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        public PrintActionResult BatchPrintFakturaProforma(int[] idFaktury, PrintAction printAction)
        {
            _prepare();

            using (var xrZestawienieSprzedazy = new XtraReport())
            {
                foreach (var idFaktury2 in idFaktury)
                {
                    var fakturaProformaMD = FakturaProforma.WczytajFakture(idFaktury2);

                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(fakturaProformaMD.Dokument.SzablonID);

                    var xrFakturaSprzedazyTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xrFakturaSprzedazyTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(fakturaProformaMD);

                    fillDataSource(xrFakturaSprzedazyTmp, model.GetType(), model);

                    xrFakturaSprzedazyTmp.CreateDocument();
                    xrZestawienieSprzedazy.Pages.AddRange(xrFakturaSprzedazyTmp.Pages);

                    xrZestawienieSprzedazy.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    fReportViewer.SetReport(xrZestawienieSprzedazy);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        /// <summary>
        /// Batch cash receipts. Each document falls back to DomyslnySzablonKP when its
        /// SzablonWydruku is 0 or less, and the pages are merged as in the invoice batch.
        /// </summary>
        public PrintActionResult BatchPrintKP(int[] idKP, PrintAction printAction)
        {
            _prepare();

            using (var xrZestawienieKP = new XtraReport())
            {
                foreach (var idKPo in idKP)
                {
                    var kpMD = DokumentKP.WczytajDokument(idKPo);

                    var idSzablonu = kpMD.Dokument.SzablonWydruku;
                    // The fallback is applied per document, so in one batch some receipts can use
                    // their own template and others the default.
                    if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonKP;
                    
                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu);

                    var xrKPTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xrKPTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(kpMD);

                    fillDataSource(xrKPTmp, model.GetType(), model);

                    xrKPTmp.CreateDocument();
                    xrZestawienieKP.Pages.AddRange(xrKPTmp.Pages);

                    xrZestawienieKP.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    fReportViewer.SetReport(xrZestawienieKP);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        public PrintActionResult BatchPrintKW(int[] idKW, PrintAction printAction)
        {
            _prepare();

            using (var xrZestawienieKW = new XtraReport())
            {
                foreach (var idKWo in idKW)
                {
                    var kwMD = DokumentKW.WczytajDokument(idKWo);

                    var idSzablonu = kwMD.Dokument.SzablonWydruku;
                    if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonKW;

                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu);

                    var xrKWTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xrKWTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(kwMD);

                    fillDataSource(xrKWTmp, model.GetType(), model);
                    
                    xrKWTmp.CreateDocument();
                    xrZestawienieKW.Pages.AddRange(xrKWTmp.Pages);

                    xrZestawienieKW.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    fReportViewer.SetReport(xrZestawienieKW);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        /// <summary>
        /// Batch bill print using each bill's SzablonID as is, with no fallback. The same
        /// page-merging steps follow.
        /// </summary>
        public PrintActionResult BatchPrintRachunek(int[] idRachunkow, PrintAction printAction)
        {
            _prepare();

            using (var xraryReport = new XtraReport())
            {
                foreach (var idRachunku in idRachunkow)
                {
                    var rachunekMD = DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek.WczytajRachunek(idRachunku);

                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(rachunekMD.Dokument.SzablonID);

                    var xraryReportTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xraryReportTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(rachunekMD);

                    fillDataSource(xraryReportTmp, model.GetType(), model);

                    xraryReportTmp.CreateDocument();
                    xraryReport.Pages.AddRange(xraryReportTmp.Pages);

                    xraryReport.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    fReportViewer.SetReport(xraryReport);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        public PrintActionResult BatchPrintMM(int[] idMM, PrintAction printAction)
        {
            _prepare();

            using (var xrZestawienieKP = new XtraReport())
            {
                foreach (var idMMo in idMM)
                {
                    var mmMD = DokumentMM.WczytajDokument(idMMo);

                    var idSzablonu = mmMD.Dokument.SzablonWydruku;
                    if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonMM;

                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu);

                    var xrKPTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xrKPTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(mmMD);

                    fillDataSource(xrKPTmp, model.GetType(), model);

                    xrKPTmp.CreateDocument();
                    xrZestawienieKP.Pages.AddRange(xrKPTmp.Pages);

                    xrZestawienieKP.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    fReportViewer.SetReport(xrZestawienieKP);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        public PrintActionResult BatchPrintPZ(int[] idPZ, PrintAction printAction)
        {
            _prepare();

            using (var xrZestawienieKP = new XtraReport())
            {
                foreach (var idPZo in idPZ)
                {
                    var pzMD = DokumentPZ.WczytajDokument(idPZo);

                    var idSzablonu = pzMD.Dokument.SzablonWydruku;
                    if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonPZ;

                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu);

                    var xrKPTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xrKPTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(pzMD);

                    fillDataSource(xrKPTmp, model.GetType(), model);
                    xrKPTmp.CreateDocument();
                    xrZestawienieKP.Pages.AddRange(xrKPTmp.Pages);

                    xrZestawienieKP.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    fReportViewer.SetReport(xrZestawienieKP);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        public PrintActionResult BatchPrintWZ(int[] idWZ, PrintAction printAction)
        {
            _prepare();

            using (var xrZestawienieKP = new XtraReport())
            {
                foreach (var idWZo in idWZ)
                {
                    var wzMD = DokumentWZ.WczytajDokument(idWZo);

                    var idSzablonu = wzMD.Dokument.SzablonWydruku;
                    if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonWZ;

                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu);

                    var xrKPTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xrKPTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(wzMD);

                    fillDataSource(xrKPTmp, model.GetType(), model);
                    xrKPTmp.CreateDocument();
                    xrZestawienieKP.Pages.AddRange(xrKPTmp.Pages);

                    xrZestawienieKP.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    fReportViewer.SetReport(xrZestawienieKP);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        public PrintActionResult BatchPrintPW(int[] idPW, PrintAction printAction)
        {
            _prepare();

            using (var xrZestawienieKP = new XtraReport())
            {
                foreach (var idPWo in idPW)
                {
                    var pwMD = DokumentPW.WczytajDokument(idPWo);

                    var idSzablonu = pwMD.Dokument.SzablonWydruku;
                    if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonPW;

                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu);

                    var xrKPTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xrKPTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(pwMD);

                    fillDataSource(xrKPTmp, model.GetType(), model);
                    xrKPTmp.CreateDocument();
                    xrZestawienieKP.Pages.AddRange(xrKPTmp.Pages);

                    xrZestawienieKP.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    fReportViewer.SetReport(xrZestawienieKP);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        public PrintActionResult BatchPrintRW(int[] idRW, PrintAction printAction)
        {
            _prepare();

            using (var xrZestawienieKP = new XtraReport())
            {
                foreach (var idRWo in idRW)
                {
                    var rwMD = DokumentRW.WczytajDokument(idRWo);

                    var idSzablonu = rwMD.Dokument.SzablonWydruku;
                    if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonRW;

                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu);

                    var xrKPTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xrKPTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(rwMD);

                    fillDataSource(xrKPTmp, model.GetType(), model);
                    xrKPTmp.CreateDocument();
                    xrZestawienieKP.Pages.AddRange(xrKPTmp.Pages);

                    xrZestawienieKP.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    fReportViewer.SetReport(xrZestawienieKP);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        /// <summary>
        /// Batch accounting notes. Each note uses its own template or DomyslnySzablonNK when that
        /// is 0 or less.
        /// </summary>
        public PrintActionResult BatchPrintNotaKsiegowa(int[] idNot, PrintAction printAction)
        {
            _prepare();

            using (var xrZestawienieFakturSprzedazy = new XtraReport())
            {
                foreach (var idNoto in idNot)
                {
                    var notaKsiegowaMD = NotaKsiegowa.WczytajNote(idNoto);

                    var idSzablonu = notaKsiegowaMD.Dokument.SzablonID;
                    if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonNK;

                    var schema = NavBDSzablonyWydrukow.DajSzablonWydruku(idSzablonu);

                    var xrFakturaSprzedazyTmp = new XtraReport();

                    using (var ms = StreamHelper.StringToStream(schema))
                        xrFakturaSprzedazyTmp.LoadLayoutFromXml(ms);

                    var model = DataSourceFactory.CreateDataSource(notaKsiegowaMD);

                    fillDataSource(xrFakturaSprzedazyTmp, model.GetType(), model);

                    xrFakturaSprzedazyTmp.CreateDocument();
                    xrZestawienieFakturSprzedazy.Pages.AddRange(xrFakturaSprzedazyTmp.Pages);

                    xrZestawienieFakturSprzedazy.PrintingSystem.ContinuousPageNumbering = false;
                }

                using (FReportViewer fReportViewer = new FReportViewer())
                {
                    fReportViewer.SetReport(xrZestawienieFakturSprzedazy);
                    return _print(fReportViewer, printAction);
                }
            }
        }

        /// <summary>
        /// Sales VAT register print. The register's documents must be loaded before the data source
        /// is built, because the model is created from the register object afterwards.
        /// </summary>
        public PrintActionResult WydrukEwidencjaSprzedazyVAT(int idRejestru, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var rejestrMD = RejestrSprzedazyVAT.WczytajRejestr(idRejestru);
            // Without this call the register model would not contain the documents the template
            // lists.
            rejestrMD.WczytajDokumenty();

            var idSzablonu = rejestrMD.SzablonWydruku;
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonRejestruSprzedazyVAT;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(rejestrMD);

                // This call passes true as the third argument, where the generic Print passes
                // false.
                frm.OpenReportDefinition(idSzablonu, model, true);
                return _print(frm, printAction);
            }
        }

        public PrintActionResult WydrukEwidencjaZakupuVAT(int idRejestru, PrintAction printAction, int idSzablonuWydruku = -1)
        {
            _prepare();

            var rejestrMD = RejestrZakupuVAT.WczytajRejestr(idRejestru);
            rejestrMD.WczytajDokumenty();

            var idSzablonu = rejestrMD.SzablonWydruku;
            if (idSzablonu <= 0) idSzablonu = CCommonSettings.DomyslnySzablonRejestruZakupuVAT;
            if (idSzablonuWydruku >= 0) idSzablonu = idSzablonuWydruku;
            using (var frm = new FReportViewer())
            {
                var model = DataSourceFactory.CreateDataSource(rejestrMD);

                frm.OpenReportDefinition(idSzablonu, model, true);

                return _print(frm, printAction);
            }
        }

        #endregion

        /// <summary>
        /// Prepares for a new print. It drops the shared preview form so the next XtraReport print
        /// builds a fresh one, and shows the wait form when a main form interface is registered.
        /// </summary>
        private void _prepare(PrintAction? printAction = null)
        {
            // Disposing clears state left by an earlier preview. Setting the field to null makes
            // _getPrintPreview create a new form on demand.
            if (_printPreview != null)
            {
                _printPreview.Dispose();
                _printPreview = null;
            }

            // With no action passed, null != Print is true under lifted comparison, so the wait
            // form is shown. Only an explicit Print, or one of its aliases, suppresses it.
            if (MainFormHolder.MainFormInterface != null && printAction != PrintAction.Print) MainFormHolder.MainFormInterface.ShowWaitForm();
        }

        /// <summary>
        /// Common path for template-id prints. It opens the template by id, binds the model and
        /// hands the viewer to _print. The constraint limits models to BaseDataModel subclasses.
        /// </summary>
        private PrintActionResult Print<T>(int idSzablonu, T model, PrintAction printAction) where T : BaseDataModel
        {
            using (var frm = new FReportViewer())
            {
                frm.OpenReportDefinition(idSzablonu, model, false);
                return _print(frm, printAction);
            }
        }

        /// <summary>
        /// Carries out the action on a viewer that already has a report loaded, then reports the
        /// viewer's own result. Values outside the six base numbers match no case, and the current
        /// result is returned untouched.
        /// </summary>
        private PrintActionResult _print(FReportViewer frm, PrintAction printAction)
        {
            switch (printAction)
            {
                case PrintAction.PrintPreview:
                    frm.ShowDialog();
                    break;
                case PrintAction.Print:
                    // Immediate printing sends the report to PrinterName. Otherwise PrintReport
                    // handles the printing.
                    if (PrintImmediately) frm.PrintReportImmediately(PrinterName);
                    else frm.PrintReport();
                    break;
                case PrintAction.ExportToPdf:
                    // File exports all write to ExportFileName, which must be set beforehand.
                    frm.ExportToPDF(ExportFileName);
                    break;
                case PrintAction.ExportToHtml:
                    frm.ExportToHTML(ExportFileName);
                    break;
                case PrintAction.ExportToXls:
                    frm.ExportToXLS(ExportFileName);
                    break;
                case PrintAction.ExportToPdfStream:
                    // The PDF goes into the caller's stream. The stream is neither reset nor
                    // closed here.
                    frm.ExportToPDFStream(ExportStream);
                    break;
            }

            // The viewer sets this result itself, for example after a preview or print, so it
            // reflects what actually happened.
            return frm.PrintActionResult;
        }

        /// <summary>
        /// Acts on a compiled report through the shared static preview form. xrPrzelew and
        /// drukujPrzelew tell the preview, print and PDF export calls whether to add the transfer
        /// form pages.
        /// </summary>
        private PrintActionResult _print(XtraReport report, PrintAction printAction, XtraReport xrPrzelew = null, bool drukujPrzelew = false)
        {
            // Creates the shared preview form when _prepare or an earlier Dispose has left the
            // field empty.
            var printPreview = _getPrintPreview();

            switch (printAction)
            {
                case PrintAction.PrintPreview:
                    // The transfer form travels with the main report, and drukujPrzelew decides in
                    // the preview whether its pages are shown.
                    printPreview.ShowPrintPreview(report, xrPrzelew, drukujPrzelew);
                    break;
                case PrintAction.Print:
                    if (PrintImmediately) printPreview.PrintReportImmediately(report, PrinterName, xrPrzelew, drukujPrzelew);
                    else printPreview.PrintReport(report, xrPrzelew, drukujPrzelew);
                    break;
                case PrintAction.ExportToPdf:
                    printPreview.ExportToPDF(report, ExportFileName, xrPrzelew, drukujPrzelew);
                    break;
                case PrintAction.ExportToHtml:
                    // HTML and XLS exports receive only the main report, so transfer form pages
                    // are never part of those files.
                    printPreview.ExportToHTML(report, ExportFileName);
                    break;
                case PrintAction.ExportToXls:
                    printPreview.ExportToXLS(report, ExportFileName);
                    break;
            }

            // Reads the result from the same static preview form that performed the action.
            return _getPrintPreview().PrintActionResult;
        }

        /// <summary>
        /// Binds one model instance to a report loaded from a layout. It adds the model's
        /// calculated fields, puts the model into a BindingSource typed by modelType, and points
        /// both the report and every calculated field at that source.
        /// </summary>
        private void fillDataSource(XtraReport report, Type modelType, BaseDataModel modelInstance)
        {
            // Calculated fields are added before FillDataSources runs, so the newly added fields
            // get the binding source too.
            this._addFields(report, modelType);

            // Setting DataSource to the Type gives the BindingSource the model's property list
            // even before an item exists, and the instance added next becomes the single row.
            BindingSource bindingSource = new BindingSource { DataSource = modelType };
            // The source holds exactly one item, so the report prints the model as a single
            // record.
            bindingSource.Add(modelInstance);

            // Every calculated field, whether from the layout or added above, is pointed at the
            // same binding source as the report.
            FillDataSources(report, bindingSource);
            report.DataSource = bindingSource;
        }

        /// <summary>
        /// Annonates report with calculated fields based on its Data Model class
        /// </summary>
        /// <param name="report"></param>
        /// <param name="modelType"></param>
        private void _addFields(XtraReport report, Type modelType)
        {
            // Only model types marked with CalculatedFieldsProviderAttribute get extra fields.
            // Other types leave the report's calculated fields unchanged.
            var calculatedFieldsProviderAttribute = TypeHelper.GetAttribute<CalculatedFieldsProviderAttribute>(modelType);

            if (calculatedFieldsProviderAttribute != null)
            {
                // Custom fields already in the layout are removed first, so the provider's fields
                // are not added a second time when a layout saved with them is loaded again.
                RemoveCustomCalculatedFields(report);

                ICalculatedFieldsProvider provider = calculatedFieldsProviderAttribute.CreateCalculatedFieldsProvider();

                // The provider's fields are appended as a whole to the report's collection.
                report.CalculatedFields.AddRange(provider.GetCalculatedFields(true).ToArray());
            }
        }

        /// <summary>
        /// Removes calculated fields that were added with CustomFieldsHelper
        /// </summary>
        /// <param name="report"></param>
        private static void RemoveCustomCalculatedFields(XtraReport report)
        {
            // ToArray takes a snapshot, so fields can be removed from the live collection while
            // looping. Only fields recognised by CustomFieldsHelper.IsCustomField are removed.
            foreach (CalculatedField field in report.CalculatedFields.OfType<CalculatedField>().ToArray())
            {
                if (CustomFieldsHelper.IsCustomField(field))
                {
                    report.CalculatedFields.Remove(field);
                }
            }
        }

        /// <summary>
        /// Ustawia warunki dla datasource dla wszyskich custom fields
        /// </summary>
        /// <param name="report"></param>
        /// <param name="b"></param>
        private static void FillDataSources(XtraReport report, BindingSource b)
        {
            // Applies to every calculated field in the report, not only the custom ones.
            foreach (CalculatedField calculatedField in report.CalculatedFields)
            {
                calculatedField.DataSource = b;
            }
        }

        /// <summary>
        /// Renders a report to PDF bytes in memory. When drukujPrzelew is true and a transfer
        /// report is given, both are rendered and their pages placed in one new report, invoice
        /// first. Otherwise the report itself is exported.
        /// </summary>
        private byte[] _eksport(XtraReport xrFitasura, XtraReport xrPrzelew = null, bool drukujPrzelew = false)
        {
            var xrPreEksport = new XtraReport();
            // Both conditions are needed. With drukujPrzelew true but no transfer report, the
            // invoice is exported alone.
            if (drukujPrzelew && xrPrzelew != null)
            {
                // Each report has to be rendered before its pages can be copied into the combined
                // one.
                xrFitasura.CreateDocument();
                xrPrzelew.CreateDocument();

                xrPreEksport.Pages.AddRange(xrFitasura.Pages);
                xrPreEksport.Pages.AddRange(xrPrzelew.Pages);
                // Each part keeps its own page numbering instead of counting on across the joined
                // pages.
                xrPreEksport.PrintingSystem.ContinuousPageNumbering = false;
            }
            else
                xrPreEksport = xrFitasura;

            // The PDF options are set on whichever report is exported: compressed output with the
            // highest JPEG image quality.
            xrPreEksport.ExportOptions.Pdf.Compressed = true;
            xrPreEksport.ExportOptions.Pdf.ImageQuality = DevExpress.XtraPrinting.PdfJpegImageQuality.Highest;

            using (var pdfStream = new MemoryStream())
            {
                xrPreEksport.ExportToPdf(pdfStream);
                // ToArray copies the whole stream into a new array regardless of its position, and
                // the stream is disposed when the block ends.
                return pdfStream.ToArray();
            }
        }

        /// <summary>
        /// Disposes a provider only when one was created. Providers whose getter was never called
        /// are left null and skipped.
        /// </summary>
        private void _deepDispose(IDisposable baseClass)
        {
            if (baseClass == null)
                return;
            baseClass.Dispose();
            baseClass = null;
        }

        /// <summary>
        /// Applies company print settings and the demo flag to a DataRow-based document model.
        /// Callers do this before the binding-condition classes and report classes read the model.
        /// </summary>
        private void _fillCDokumentFields(CDokument doc)
        {
            doc.TrybDemo = trybDemo;
            // The header text setting defaults to an empty string when it is not stored.
            doc.Naglowek = (string)UstawieniaHelper.GetValue(USTAWIENIA.FirmaNaglowekWydruku, string.Empty);
            // Both switches default to 1, so the logo and address print unless the stored value is
            // something other than 1. For example, 0 gives false.
            doc.DrukujLogo = (int)UstawieniaHelper.GetValue(USTAWIENIA.FirmaDrukujLogoFirmy, 1) == 1;
            doc.DrukujAdres = (int)UstawieniaHelper.GetValue(USTAWIENIA.FirmaDrukujAdresFirmy, 1) == 1;
        }

        /// <summary>
        /// Closes the wait form opened by the constructor or _prepare, then releases the cached
        /// providers. The shared static preview form is not disposed here and stays available to
        /// other instances.
        /// </summary>
        public void Dispose()
        {
            // CloseWaitForm is called even when no wait form was shown, whenever a main form
            // interface is registered.
            if (MainFormHolder.MainFormInterface != null) MainFormHolder.MainFormInterface.CloseWaitForm();

            // Each field goes through _deepDispose, so providers that were never created are
            // skipped.
            _deepDispose(navBDFakturyMarza);
            _deepDispose(navBDParagony);
            _deepDispose(navBDRachunki);
            _deepDispose(CBDFakturySprzedazy);
            _deepDispose(CBDFakturyZakupu);
            _deepDispose(CBDKontrahenci);
            _deepDispose(CBDKorektyFakturSprzedazy);
            _deepDispose(CBDKorektyFakturZakupu);
            _deepDispose(CBDPracownicy);
            _deepDispose(CBDWierszeFakturySprzedazy);
            _deepDispose(CBDWierszeFakturyZakupu);
            _deepDispose(CBDWierszeKorektyFakturSprzedazy);
            _deepDispose(CBDWierszeKorektyFakturZakupu);
            _deepDispose(navBDDokumentPw);
            _deepDispose(navBDDokumentPwWiersz);
            _deepDispose(navBDDokumentRw);
            _deepDispose(navBDDokumentRwWiersz);
        }
    }
}
