/*
 * Fills the receipt being edited (this.paragon) from a source document: a BL order, a sales
 * invoice, an offer, another receipt, a proforma or a WZ. Each WczytajZ method copies the source's
 * ids, buyer, currency, place and payment method into paragon.Dokument. It keeps the seller's
 * name, address and NIP in the nazwaSprzedawcy, adresSprzedawcy and nipSprzedawcy fields, then
 * mirrors the values into the form's controls. Link fields the source does not supply are cleared:
 * IDFaktury and IDProformy become null and IDZlecenia becomes -1. PrzepiszPola and
 * KopiujPolaDodatkowe bring custom fields over afterwards, and each refills polaDodatkowe from the
 * receipt so the tab shows the copied values.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Models;
using CommonClasses;
using CommonClasses.PolaDodatkowe;
using CommonControls;
using CommonPanels;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Oferty;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using DevExpress.XtraEditors;
using FormEditCommon;
using Wydruki;
using PolaDodatkowe.Helpers;
using static PolaDodatkowe.Helpers.DokumentPolaDodatkoweHelper;
using BaseClasses.Interfaces.Entities;
using PolaDodatkowe.Forms;

namespace FormEditReceipt
{
    /// <inheritdoc />
    /// <summary>
    /// Formatka pozwala na edycje paragonu
    /// </summary>
    public partial class FEdycjaParagonu : FormEditCommon.FCustomFieldsTabEdit, BaseClasses.ILicenceValidableForm, BaseClasses.Interfaces.Functional.IEdycjaParagonu, BaseClasses.Interfaces.Functional.IShowableDialog, IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Builds the receipt from a BL order. Buyer data is read from the contractor record found
        /// by the order's IDKontrahenta rather than from the order itself. This is also the only
        /// loader that sets up the optional payment panel.
        /// </summary>
        private void WczytajZZamowieniaBL(ZamowienieBL zamowienie)
        {
            // The false argument is passed as-is to KontrahenciHelper.Kontrahent. The returned
            // record supplies the printable buyer name, address and NIP used further down.
            CKontrahent kontrahent = KontrahenciHelper.Kontrahent(zamowienie.Dokument.IDKontrahenta, false);
            // The window title is f.a's result followed by the order number. The other loaders
            // build their titles the same way, each with its own number.
            this.Text = f.a(1704096818) + zamowienie.Dokument.NrDokumentu;
            this.idPodmiotuGlownego = zamowienie.Dokument.IDPodmiotu;
            // Neither proforma nor invoice is linked, and the order id goes into IDZamowieniaBL
            // instead.
            this.paragon.Dokument.IDProformy = new int?();
            this.paragon.Dokument.IDFaktury = new int?();
            this.paragon.Dokument.IDKontrahenta = zamowienie.Dokument.IDKontrahenta;
            this.paragon.Dokument.IDPodmiotu = zamowienie.Dokument.IDPodmiotu;
            // -1 marks "no linked job" here, unlike the null used for the invoice and proforma
            // links.
            this.paragon.Dokument.IDZlecenia = -1;
            this.paragon.Dokument.IDZamowieniaBL = new int?(zamowienie.Dokument.ID);
            this.paragon.Dokument.MiejsceWystawienia = zamowienie.Dokument.MiejsceWystawienia;
            this.paragon.Dokument.WalutaSymbol = zamowienie.Dokument.WalutaSymbol;
            this.paragon.Dokument.SposobZaplaty = zamowienie.Dokument.SposobZaplaty;
            this.paragon.Dokument.NabywcaNazwa = kontrahent.DoDrukuNazwa;
            this.paragon.Dokument.NabywcaAdres = kontrahent.DoDrukuAdres;
            this.paragon.Dokument.NabywcaNIP = kontrahent.DoDrukuNip;
            this.nazwaSprzedawcy = zamowienie.Dokument.SprzedawcaNazwa;
            this.adresSprzedawcy = zamowienie.Dokument.SprzedawcaAdres;
            this.nipSprzedawcy = zamowienie.Dokument.SprzedawcaNIP;
            // Seller name and address share one memo, separated by Environment.NewLine. The NIP
            // has its own box.
            this.me_SprzedawcaNazwaAdres.Text = this.nazwaSprzedawcy + Environment.NewLine + this.adresSprzedawcy;
            this.tb_nipSprzedawcy.Text = this.nipSprzedawcy;
            this.tb_NipNabywcy.Text = this.paragon.Dokument.NabywcaNIP;
            // Only the date controls are set to today. The receipt document's own dates are not
            // assigned in this method.
            this.de_DataWystawienia.DateTime = DateTime.Today;
            this.tu_DataSprzedazy.DateTime = DateTime.Today;
            this.m_memInformacja.Text = zamowienie.Dokument.Uwagi;
            this.tb_MiejsceWystawienia.Text = this.paragon.Dokument.MiejsceWystawienia;
            this.com_prFormaPlatnosci.Text = this.paragon.Dokument.SposobZaplaty;
            // The check compares the dates already held on paragon.Dokument, because this method
            // does not assign them. .Date drops the time, so two times on the same day count as
            // equal.
            this.cb_DataPlatnosci.Checked = this.paragon.Dokument.DataWystawienia.Date == this.paragon.Dokument.DataSprzedazy.Date;
            // Prices are shown with 2 decimal places, while quantity precision follows the shared
            // setting CCommonSettings.MiejscPoPrzecinkuIlosc.
            this.cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolCen = 2;
            this.cpanel_DokPlatOpcjonalnaPlatnosc.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            // The amount already paid on the order is carried over into the payment panel.
            this.cpanel_DokPlatOpcjonalnaPlatnosc.Zaplacono = zamowienie.Dokument.Zaplacono;
            // The currency is taken from the order document itself, through its
            // IDokumentKupnaSprzedazy view.
            this.UstawWalute((IDokumentKupnaSprzedazy)zamowienie.Dokument);
        }

        /// <summary>
        /// Builds the receipt from a sales invoice. It links the receipt to the invoice and keeps
        /// the invoice's sale date, while the issue date becomes today.
        /// </summary>
        private void WczytajZFaktury(Faktura faktura)
        {
            this.Text = f.a(1704096879) + faktura.Dokument.NrDokumentu;
            // The invoice id is also kept in idFakturyZrodlowej. WczytajZProformy stores the
            // proforma id in this same field.
            this.idFakturyZrodlowej = faktura.Dokument.ID;
            this.idPodmiotuGlownego = faktura.Dokument.IDPodmiotu;
            this.paragon.Dokument.IDFaktury = new int?(faktura.Dokument.ID);
            this.paragon.Dokument.IDProformy = new int?();
            this.paragon.Dokument.IDZlecenia = -1;
            this.paragon.Dokument.DataWystawienia = DateTime.Today;
            // The sale date stays the invoice's own. For example, an invoice sold yesterday gives
            // DataSprzedazy of yesterday and DataWystawienia of today.
            this.paragon.Dokument.DataSprzedazy = faktura.Dokument.DataSprzedazy;
            this.paragon.Dokument.IDKontrahenta = faktura.Dokument.IDKontrahenta;
            this.paragon.Dokument.IDPodmiotu = faktura.Dokument.IDPodmiotu;
            // The numbering line must be assigned before WczytajNumeracje runs, because that call
            // reads it from paragon.Dokument.
            this.paragon.Dokument.GuidLiniiNumeracji = faktura.Dokument.GuidLiniiNumeracji;
            this.wyszukaj_NrDokumentuPR.WczytajNumeracje<CParagon>(this.paragon.Dokument);
            this.paragon.Dokument.MiejsceWystawienia = faktura.Dokument.MiejsceWystawienia;
            this.paragon.Dokument.WalutaSymbol = faktura.Dokument.WalutaSymbol;
            this.paragon.Dokument.SposobZaplaty = faktura.Dokument.SposobZaplaty;
            this.paragon.Dokument.NabywcaNazwa = faktura.Dokument.NabywcaNazwa;
            this.paragon.Dokument.NabywcaAdres = faktura.Dokument.NabywcaAdres;
            this.paragon.Dokument.NabywcaNIP = faktura.Dokument.NabywcaNIP;
            this.nazwaSprzedawcy = faktura.Dokument.SprzedawcaNazwa;
            this.adresSprzedawcy = faktura.Dokument.SprzedawcaAdres;
            this.nipSprzedawcy = faktura.Dokument.SprzedawcaNIP;
            this.me_SprzedawcaNazwaAdres.Text = this.nazwaSprzedawcy + Environment.NewLine + this.adresSprzedawcy;
            this.tb_nipSprzedawcy.Text = this.nipSprzedawcy;
            this.tb_NipNabywcy.Text = this.paragon.Dokument.NabywcaNIP;
            this.de_DataWystawienia.DateTime = this.paragon.Dokument.DataWystawienia;
            this.tu_DataSprzedazy.DateTime = this.paragon.Dokument.DataSprzedazy;
            // The information memo gets f.a's text followed by the invoice number, which records
            // where the receipt came from.
            this.m_memInformacja.Text = f.a(1704096910) + faktura.Dokument.NrDokumentu;
            this.tb_MiejsceWystawienia.Text = this.paragon.Dokument.MiejsceWystawienia;
            this.com_prFormaPlatnosci.Text = this.paragon.Dokument.SposobZaplaty;
            // The box is checked only when issue and sale fall on the same calendar day. With the
            // yesterday/today example above, it stays unchecked.
            this.cb_DataPlatnosci.Checked = this.paragon.Dokument.DataWystawienia.Date == this.paragon.Dokument.DataSprzedazy.Date;
            this.UstawWalute((IDokumentKupnaSprzedazy)faktura.Dokument);
        }

        /// <summary>
        /// Builds the receipt from an offer. Payment method and buyer come from the offer's
        /// contractor, and the seller comes from the entity record. The place of issue is left
        /// empty.
        /// </summary>
        private void WczytajZOferty(Oferta oferta)
        {
            this.Text = f.a(1704096924) + oferta.Dokument.NrDokumentu;
            this.idPodmiotuGlownego = oferta.Dokument.IDPodmiotu;
            this.paragon.Dokument.IDFaktury = new int?();
            this.paragon.Dokument.IDProformy = new int?();
            this.paragon.Dokument.IDZlecenia = -1;
            this.paragon.Dokument.DataWystawienia = DateTime.Today;
            this.paragon.Dokument.DataSprzedazy = DateTime.Today;
            // An offer may have no contractor. In that case IDKontrahenta is set to -1; for
            // example, null gives -1 and 42 stays 42.
            this.paragon.Dokument.IDKontrahenta = oferta.Dokument.IDKontrahenta ?? -1;
            this.paragon.Dokument.IDPodmiotu = oferta.Dokument.IDPodmiotu;
            this.paragon.Dokument.GuidLiniiNumeracji = oferta.Dokument.GuidLiniiNumeracji;
            this.wyszukaj_NrDokumentuPR.WczytajNumeracje<CParagon>(this.paragon.Dokument);
            // The offer supplies no place of issue, so an empty string is stored and shown.
            this.paragon.Dokument.MiejsceWystawienia = string.Empty;
            this.paragon.Dokument.WalutaSymbol = oferta.Dokument.WalutaSymbol;
            this.paragon.Dokument.SposobZaplaty = oferta.Kontrahent.PlatnoscOpis;
            this.paragon.Dokument.NabywcaNazwa = oferta.Kontrahent.DoDrukuNazwa;
            this.paragon.Dokument.NabywcaAdres = oferta.Kontrahent.DoDrukuAdres;
            this.paragon.Dokument.NabywcaNIP = oferta.Kontrahent.DoDrukuNip;
            // Seller details are loaded from the entity whose id is on the offer, instead of from
            // fields on the offer itself.
            IPodmiot podmiotById = PodmiotyHelper.DajPodmiot(oferta.Dokument.IDPodmiotu);
            this.nazwaSprzedawcy = podmiotById.DoDrukuNazwa;
            this.adresSprzedawcy = podmiotById.DoDrukuAdres;
            this.nipSprzedawcy = podmiotById.DoDrukuNip;
            this.me_SprzedawcaNazwaAdres.Text = this.nazwaSprzedawcy + Environment.NewLine + this.adresSprzedawcy;
            this.tb_nipSprzedawcy.Text = this.nipSprzedawcy;
            this.tb_NipNabywcy.Text = this.paragon.Dokument.NabywcaNIP;
            this.de_DataWystawienia.DateTime = this.paragon.Dokument.DataWystawienia;
            this.tu_DataSprzedazy.DateTime = this.paragon.Dokument.DataSprzedazy;
            this.m_memInformacja.Text = f.a(1704096958) + oferta.Dokument.NrDokumentu;
            this.tb_MiejsceWystawienia.Text = this.paragon.Dokument.MiejsceWystawienia;
            this.com_prFormaPlatnosci.Text = this.paragon.Dokument.SposobZaplaty;
            // Both dates were set to today just above, so this box ends up checked.
            this.cb_DataPlatnosci.Checked = this.paragon.Dokument.DataWystawienia.Date == this.paragon.Dokument.DataSprzedazy.Date;
            // This uses the overload that takes the symbol, an empty string and the offer's own
            // exchange rate, instead of the document-based overload.
            this.UstawWalute(oferta.Dokument.WalutaSymbol, string.Empty, oferta.Dokument.WalutaKurs);
        }

        /// <summary>
        /// Copies another receipt into this one. Both dates become today, and flags, buyer, seller,
        /// place and payment method are carried over. The window title and information memo are
        /// left unchanged.
        /// </summary>
        private void WczytajZParagonu(Paragon paragon)
        {
            this.idPodmiotuGlownego = paragon.Dokument.IDPodmiotu;
            this.paragon.Dokument.IDFaktury = new int?();
            this.paragon.Dokument.IDProformy = new int?();
            this.paragon.Dokument.IDZlecenia = -1;
            this.paragon.Dokument.DataWystawienia = DateTime.Today;
            this.paragon.Dokument.DataSprzedazy = DateTime.Today;
            this.paragon.Dokument.IDKontrahenta = paragon.Dokument.IDKontrahenta;
            this.paragon.Dokument.IDPodmiotu = paragon.Dokument.IDPodmiotu;
            this.paragon.Dokument.GuidLiniiNumeracji = paragon.Dokument.GuidLiniiNumeracji;
            this.wyszukaj_NrDokumentuPR.WczytajNumeracje<CParagon>(this.paragon.Dokument);
            this.paragon.Dokument.MiejsceWystawienia = paragon.Dokument.MiejsceWystawienia;
            this.paragon.Dokument.WalutaSymbol = paragon.Dokument.WalutaSymbol;
            this.paragon.Dokument.SposobZaplaty = paragon.Dokument.SposobZaplaty;
            this.paragon.Dokument.NabywcaNazwa = paragon.Dokument.NabywcaNazwa;
            this.paragon.Dokument.NabywcaAdres = paragon.Dokument.NabywcaAdres;
            this.paragon.Dokument.NabywcaNIP = paragon.Dokument.NabywcaNIP;
            // IDFlagi is copied only in this receipt-to-receipt path.
            this.paragon.Dokument.IDFlagi = paragon.Dokument.IDFlagi;
            this.nazwaSprzedawcy = paragon.Dokument.SprzedawcaNazwa;
            this.adresSprzedawcy = paragon.Dokument.SprzedawcaAdres;
            this.nipSprzedawcy = paragon.Dokument.SprzedawcaNIP;
            this.me_SprzedawcaNazwaAdres.Text = this.nazwaSprzedawcy + Environment.NewLine + this.adresSprzedawcy;
            this.tb_nipSprzedawcy.Text = this.nipSprzedawcy;
            this.tb_NipNabywcy.Text = this.paragon.Dokument.NabywcaNIP;
            this.de_DataWystawienia.DateTime = this.paragon.Dokument.DataWystawienia;
            this.tu_DataSprzedazy.DateTime = this.paragon.Dokument.DataSprzedazy;
            this.tb_MiejsceWystawienia.Text = this.paragon.Dokument.MiejsceWystawienia;
            this.com_prFormaPlatnosci.Text = this.paragon.Dokument.SposobZaplaty;
            // Both dates are today, so the box is checked.
            this.cb_DataPlatnosci.Checked = this.paragon.Dokument.DataWystawienia.Date == this.paragon.Dokument.DataSprzedazy.Date;
            this.UstawWalute((IDokumentKupnaSprzedazy)paragon.Dokument);
        }

        /// <summary>
        /// Builds the receipt from a proforma. It links the receipt through IDProformy, clears
        /// IDFaktury, and keeps the proforma's sale date with today as the issue date.
        /// </summary>
        private void WczytajZProformy(FakturaProforma proforma)
        {
            this.Text = f.a(1704096975) + proforma.Dokument.NrDokumentu;
            // The proforma id goes into idFakturyZrodlowej, the same field the invoice loader
            // uses.
            this.idFakturyZrodlowej = proforma.Dokument.ID;
            this.idPodmiotuGlownego = proforma.Dokument.IDPodmiotu;
            this.paragon.Dokument.IDProformy = new int?(proforma.Dokument.ID);
            this.paragon.Dokument.IDFaktury = new int?();
            this.paragon.Dokument.IDZlecenia = -1;
            this.paragon.Dokument.DataWystawienia = DateTime.Today;
            this.paragon.Dokument.DataSprzedazy = proforma.Dokument.DataSprzedazy;
            this.paragon.Dokument.IDKontrahenta = proforma.Dokument.IDKontrahenta;
            this.paragon.Dokument.IDPodmiotu = proforma.Dokument.IDPodmiotu;
            // The numbering line is copied. This method contains no WczytajNumeracje call after
            // it.
            this.paragon.Dokument.GuidLiniiNumeracji = proforma.Dokument.GuidLiniiNumeracji;
            this.paragon.Dokument.MiejsceWystawienia = proforma.Dokument.MiejsceWystawienia;
            this.paragon.Dokument.WalutaSymbol = proforma.Dokument.WalutaSymbol;
            this.paragon.Dokument.SposobZaplaty = proforma.Dokument.SposobZaplaty;
            this.paragon.Dokument.NabywcaNazwa = proforma.Dokument.NabywcaNazwa;
            this.paragon.Dokument.NabywcaAdres = proforma.Dokument.NabywcaAdres;
            this.paragon.Dokument.NabywcaNIP = proforma.Dokument.NabywcaNIP;
            this.nazwaSprzedawcy = proforma.Dokument.SprzedawcaNazwa;
            this.adresSprzedawcy = proforma.Dokument.SprzedawcaAdres;
            this.nipSprzedawcy = proforma.Dokument.SprzedawcaNIP;
            this.me_SprzedawcaNazwaAdres.Text = this.nazwaSprzedawcy + Environment.NewLine + this.adresSprzedawcy;
            this.tb_nipSprzedawcy.Text = this.nipSprzedawcy;
            this.tb_NipNabywcy.Text = this.paragon.Dokument.NabywcaNIP;
            this.de_DataWystawienia.DateTime = this.paragon.Dokument.DataWystawienia;
            this.tu_DataSprzedazy.DateTime = this.paragon.Dokument.DataSprzedazy;
            this.m_memInformacja.Text = f.a(1704097007) + proforma.Dokument.NrDokumentu;
            this.tb_MiejsceWystawienia.Text = this.paragon.Dokument.MiejsceWystawienia;
            this.com_prFormaPlatnosci.Text = this.paragon.Dokument.SposobZaplaty;
            this.cb_DataPlatnosci.Checked = this.paragon.Dokument.DataWystawienia.Date == this.paragon.Dokument.DataSprzedazy.Date;
            this.UstawWalute((IDokumentKupnaSprzedazy)proforma.Dokument);
        }

        /// <summary>
        /// Builds the receipt from a WZ document. The seller and the place of issue come from the
        /// main entity, CDatabaseObjectProvider.PodmiotGlowny, and the buyer comes from the
        /// contractor loaded by the WZ's IDKontrahenta.
        /// </summary>
        private void WczytajZWZ(DokumentWZ wz)
        {
            this.Text = f.a(1704097010) + wz.Dokument.NumerWlasny;
            Kontrahent kontrahent = Kontrahent.WczytajKontrahenta(wz.Dokument.IDKontrahenta);
            IPodmiot glownyPodmiot = CDatabaseObjectProvider.PodmiotGlowny;
            // .Value requires the WZ to have an id. A null Id throws InvalidOperationException
            // before paragon.Dokument is changed, though the title has already been set.
            int? id = wz.Dokument.Id;
            this.idDokumentuWZ = id.Value;
            // The entity id is assigned together with the numbering line, and both come before
            // WczytajNumeracje reads the document.
            this.paragon.Dokument.IDPodmiotu = glownyPodmiot.ID;
            this.paragon.Dokument.GuidLiniiNumeracji = wz.Dokument.GuidLiniiNumeracji;
            this.wyszukaj_NrDokumentuPR.WczytajNumeracje<CParagon>(this.paragon.Dokument);
            this.paragon.Dokument.IDFaktury = new int?();
            this.paragon.Dokument.IDProformy = new int?();
            this.paragon.Dokument.IDZlecenia = -1;
            this.paragon.Dokument.DataWystawienia = DateTime.Today;
            this.paragon.Dokument.DataSprzedazy = DateTime.Today;
            this.paragon.Dokument.IDKontrahenta = wz.Dokument.IDKontrahenta;
            this.paragon.Dokument.WalutaSymbol = wz.Dokument.WalutaSymbol;
            this.paragon.Dokument.NabywcaNazwa = kontrahent.Dokument.DoDrukuNazwa;
            this.paragon.Dokument.NabywcaAdres = kontrahent.Dokument.DoDrukuAdres;
            this.paragon.Dokument.NabywcaNIP = kontrahent.Dokument.DoDrukuNip;
            this.nazwaSprzedawcy = glownyPodmiot.DoDrukuNazwa;
            this.adresSprzedawcy = glownyPodmiot.DoDrukuAdres;
            this.nipSprzedawcy = glownyPodmiot.DoDrukuNip;
            // The place of issue is the main entity's town (Miejscowosc).
            this.paragon.Dokument.MiejsceWystawienia = glownyPodmiot.Miejscowosc;
            this.me_SprzedawcaNazwaAdres.Text = this.nazwaSprzedawcy + Environment.NewLine + this.adresSprzedawcy;
            this.tb_nipSprzedawcy.Text = this.nipSprzedawcy;
            this.tb_NipNabywcy.Text = this.paragon.Dokument.NabywcaNIP;
            this.de_DataWystawienia.DateTime = this.paragon.Dokument.DataWystawienia;
            this.tu_DataSprzedazy.DateTime = this.paragon.Dokument.DataSprzedazy;
            this.m_memInformacja.Text = f.a(1704097048) + wz.Dokument.NumerWlasny;
            this.tb_MiejsceWystawienia.Text = this.paragon.Dokument.MiejsceWystawienia;
            // SposobZaplaty is not assigned in this method, so the combo shows whatever payment
            // method the receipt already held.
            this.com_prFormaPlatnosci.Text = this.paragon.Dokument.SposobZaplaty;
            this.cb_DataPlatnosci.Checked = this.paragon.Dokument.DataWystawienia.Date == this.paragon.Dokument.DataSprzedazy.Date;
        }

        /// <summary>
        /// Copies the source receipt's custom fields into bm and then rebuilds bu from bm. The copy
        /// has to come first, or bu would hold the values from before the copy.
        /// </summary>
        /// <summary>
        /// Brings the source document's custom fields over to the receipt and shows them.
        /// </summary>
        private void PrzepiszPola<T>(IDokumentPolaDodatkowe<T> zrodlo) where T : IIdentifiableDocument
        {
            // The source's document type is derived with FromDocument, and its Guid locates the
            // source's custom fields, which are then imported into the receipt.
            DokumentPolaDodatkoweHelper.ImportCustomFieldsFrom(this.paragon, PolaDodatkoweTypDokumentu.FromDocument(zrodlo), zrodlo.Dokument.Guid);
            // Refilling polaDodatkowe has to follow the import; filled earlier, it would still
            // hold the receipt's previous values.
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CParagon>(this.paragon, this.polaDodatkowe);
        }

        /// <summary>
        /// Copies custom fields from another receipt object directly, without the type-and-Guid
        /// lookup used in PrzepiszPola, and then refreshes the tab.
        /// </summary>
        private void KopiujPolaDodatkowe(Paragon paragon)
        {
            // Both sides are CParagon documents, so the generic copy is called with that type.
            DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom<CParagon>(this.paragon, paragon);
            // As in PrzepiszPola, the dictionary is rebuilt only after the copy, so it shows the
            // copied values.
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CParagon>(this.paragon, this.polaDodatkowe);
        }
    }
}
