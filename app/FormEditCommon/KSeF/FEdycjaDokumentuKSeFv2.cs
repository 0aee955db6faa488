/*
 * A form that builds a KSeF electronic invoice from an existing sales document. Each public entry
 * point converts one kind of source (margin, sales, advance or final invoice, sales correction, or
 * bill) into a Faktura model through the shared converter, then passes both to UstawDokument.
 * UstawDokument makes the converted model the form's document and fills a new KSeF record with the
 * source document's identifiers, the serialized XML and audit stamps. The base class receives a
 * tab-builder callback when it is constructed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.Models.KSeF;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DatabaseLibraries.DatabaseObjectProvider.FakturyMarza;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DokumentyKSeF.V2;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models;
using Dalbeno.Ksef.DocumentModel.Models.Fa2v10e;
using FormEditCommon.KSeF;
using Faktura = Dalbeno.Ksef.DocumentModel.Models.Fa2v10e.Faktura;

namespace FormEditCommon.KSeF
{
    public class FEdycjaDokumentuKSeFv2 : FEdycjaDokumentuKSeFBase
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// One converter instance, with its ToFakturaKSeF overloads, serves every entry point of
        /// this form.
        /// </summary>
        private KSeFv2Converter ksefv = new KSeFv2Converter();

        /// <summary>
        /// The base class gets a callback that casts its argument back to this type to reach the
        /// private tabBuilder, plus an empty Faktura so a document exists before any conversion
        /// runs.
        /// </summary>
        public FEdycjaDokumentuKSeFv2() : base((FEdycjaDokumentuKSeFBase e) => ((FEdycjaDokumentuKSeFv2)e).tabBuilder(), "FEdycjaDokumentuKSeFv2", new Document<Faktura>
            {
                Data = new Faktura()
            })
        {
            InitializeComponent();
        }

        /// <summary>
        /// Every UtworzDokumentKSeFDo method follows this same two-step pattern, differing only in
        /// the converter overload chosen by the argument type.
        /// </summary>
        public void UtworzDokumentKSeFDoFakturyMarza(FakturaMarza faktura)
        {
            Faktura faktura2 = ksefv.ToFakturaKSeF(faktura);
            UstawDokument(faktura, faktura2);
        }

        public void UtworzDokumentKSeFDoFakturySprzedazy(DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura faktura)
        {
            Faktura faktura2 = ksefv.ToFakturaKSeF(faktura);
            UstawDokument(faktura, faktura2);
        }

        public void UtworzDokumentKSeFDoFakturyZaliczkowej(FakturaZaliczkowa faktura)
        {
            Faktura faktura2 = ksefv.ToFakturaKSeF(faktura);
            UstawDokument(faktura, faktura2);
        }

        public void UtworzDokumentKSeFDoFakturyKoncowej(FakturaKoncowa faktura)
        {
            Faktura faktura2 = ksefv.ToFakturaKSeF(faktura);
            UstawDokument(faktura, faktura2);
        }

        public void UtworzDokumentKSeFDoKorektySprzedazy(KorektaSprzedazy korekta)
        {
            Faktura faktura = ksefv.ToFakturaKSeF(korekta);
            UstawDokument(korekta, faktura);
        }

        public void UtworzDokumentKSeFDoRachunku(Rachunek rachunek)
        {
            Faktura faktura = ksefv.ToFakturaKSeF(rachunek);
            UstawDokument(rachunek, faktura);
        }

        private TabsBuilderV2 tabBuilder()
        {
            // The builder receives getters rather than values, so it reads the current tab
            // control, header, info and read-only flag each time it needs them.
            return new TabsBuilderV2(() => TabControl, () => ToolTipController, () => Header, () => Info, () => IsDocumentReadOnly);
        }

        /// <summary>
        /// The type constraints let this method read the identifiers, number, issue date and type
        /// abbreviation from any of the supported source documents.
        /// </summary>
        private void UstawDokument<T>(IDokument<T> dokument, Faktura daneFaktury) where T : IIdentifiableDocument, IDokumentKupnaSprzedazy
        {
            base.IsDocumentNew = true;
            // This assignment must come before ToXml below, or the stored XML would describe the
            // previous document.
            Document.Data = daneFaktury;
            KSeFDokumentSprzedazy dokumentKSeF = new KSeFDokumentSprzedazy();
            dokumentKSeF.Dokument.StatusWysylki = KSeFStatus.DefaultSendingStatus;
            dokumentKSeF.Dokument.IDPodmiotu = dokument.Dokument.IDPodmiotu;
            dokumentKSeF.Dokument.IDKontrahenta = dokument.Dokument.IDKontrahenta;
            dokumentKSeF.Dokument.DokumentTyp = dokument.Dokument.RodzajDokumentuSkrot;
            dokumentKSeF.Dokument.DokumentGuid = dokument.Dokument.Guid;
            dokumentKSeF.Dokument.DokumentNumer = dokument.Dokument.NrDokumentu;
            dokumentKSeF.Dokument.DokumentNrOstatniGMR = dokument.Dokument.NrOstatniGMR;
            dokumentKSeF.Dokument.DokumentDataWystawienia = dokument.Dokument.DataWystawienia;
            dokumentKSeF.Dokument.XML = Document.ToXml();
            dokumentKSeF.Dokument.WersjaXML = base.XmlVersion;
            // Creation and modification stamps start identical because the record is new.
            dokumentKSeF.Dokument.DCDate = DateTime.Now;
            dokumentKSeF.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKSeF.Dokument.DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            dokumentKSeF.Dokument.DMDate = DateTime.Now;
            dokumentKSeF.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
            dokumentKSeF.Dokument.DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            // The title is refreshed only after the new record is assigned, so it reflects the new
            // document.
            DokumentKSeF = dokumentKSeF;
            UpdateTitle();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is disposed only when it has been assigned.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            Appearance.BackColor = Color.White;
            Appearance.Options.UseBackColor = true;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoValidate = AutoValidate.EnableAllowFocusChange;
            ClientSize = new Size(884, 601);
            MinimumSize = new Size(500, 400);
            Name = "FEdycjaDokumentuKSeFv2";
            StartPosition = FormStartPosition.CenterParent;
            Text = "";
            ResumeLayout(false);
        }
    }
}
