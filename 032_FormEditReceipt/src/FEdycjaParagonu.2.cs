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
using static PolaDodatkowe.Helpers.CustomFieldsEditFormHelper;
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
        /// Pre-fills the receipt from a BL order. The dates in bm.Dokument are left as they are,
        /// while Ea and ba are both set to today.
        /// </summary>
        private void WczytajZZamowieniaBL(ZamowienieBL zamowienie)
        {
            // Buyer name, address and NIP come from the contractor's print data, not from fields
            // stored on the order.
            CKontrahent kontrahent = KontrahenciHelper.Kontrahent(zamowienie.Dokument.IDKontrahenta, false);
            this.Text = f.a(1704096818) + zamowienie.Dokument.NrDokumentu;
            this.bh = zamowienie.Dokument.IDPodmiotu;
            // Neither the invoice link nor the proforma link is kept, so the receipt refers only
            // to the order through IDZamowieniaBL.
            this.bm.Dokument.IDProformy = new int?();
            this.bm.Dokument.IDFaktury = new int?();
            this.bm.Dokument.IDKontrahenta = zamowienie.Dokument.IDKontrahenta;
            this.bm.Dokument.IDPodmiotu = zamowienie.Dokument.IDPodmiotu;
            // Every source in this file sets IDZlecenia to -1 rather than leaving it null.
            this.bm.Dokument.IDZlecenia = -1;
            this.bm.Dokument.IDZamowieniaBL = new int?(zamowienie.Dokument.ID);
            this.bm.Dokument.MiejsceWystawienia = zamowienie.Dokument.MiejsceWystawienia;
            this.bm.Dokument.WalutaSymbol = zamowienie.Dokument.WalutaSymbol;
            this.bm.Dokument.SposobZaplaty = zamowienie.Dokument.SposobZaplaty;
            this.bm.Dokument.NabywcaNazwa = kontrahent.DoDrukuNazwa;
            this.bm.Dokument.NabywcaAdres = kontrahent.DoDrukuAdres;
            this.bm.Dokument.NabywcaNIP = kontrahent.DoDrukuNip;
            this.bs = zamowienie.Dokument.SprzedawcaNazwa;
            this.br = zamowienie.Dokument.SprzedawcaAdres;
            this.bt = zamowienie.Dokument.SprzedawcaNIP;
            this.Y.Text = this.bs + Environment.NewLine + this.br;
            this.K.Text = this.bt;
            this.ea.Text = this.bm.Dokument.NabywcaNIP;
            this.Ea.DateTime = DateTime.Today;
            this.ba.DateTime = DateTime.Today;
            this.Z.Text = zamowienie.Dokument.Uwagi;
            this.W.Text = this.bm.Dokument.MiejsceWystawienia;
            this.Xa.Text = this.bm.Dokument.SposobZaplaty;
            // This compares the dates already held in bm.Dokument; this method does not assign
            // them.
            this.oa.Checked = this.bm.Dokument.DataWystawienia.Date == this.bm.Dokument.DataSprzedazy.Date;
            // Price precision is fixed at 2 decimals here, while quantity precision follows the
            // shared setting.
            this.X.DokladnoscPolCen = 2;
            this.X.DokladnoscPolIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;
            // Only the order source copies the paid amount.
            this.X.Zaplacono = zamowienie.Dokument.Zaplacono;
            this.a((IDokumentKupnaSprzedazy)zamowienie.Dokument);
        }

        /// <summary>
        /// Pre-fills the receipt from a sales invoice. The issue date becomes today but the sale
        /// date is kept from the invoice, so oa ends up unchecked whenever the two days differ.
        /// </summary>
        private void WczytajZFaktury(Faktura faktura)
        {
            this.Text = f.a(1704096879) + faktura.Dokument.NrDokumentu;
            this.bd = faktura.Dokument.ID;
            this.bh = faktura.Dokument.IDPodmiotu;
            // The receipt links to the invoice and clears the proforma link, so at most one of the
            // two is set.
            this.bm.Dokument.IDFaktury = new int?(faktura.Dokument.ID);
            this.bm.Dokument.IDProformy = new int?();
            this.bm.Dokument.IDZlecenia = -1;
            this.bm.Dokument.DataWystawienia = DateTime.Today;
            this.bm.Dokument.DataSprzedazy = faktura.Dokument.DataSprzedazy;
            this.bm.Dokument.IDKontrahenta = faktura.Dokument.IDKontrahenta;
            this.bm.Dokument.IDPodmiotu = faktura.Dokument.IDPodmiotu;
            this.bm.Dokument.GuidLiniiNumeracji = faktura.Dokument.GuidLiniiNumeracji;
            // GuidLiniiNumeracji must be assigned before this call, which reads it from
            // bm.Dokument.
            this.Za.WczytajNumeracje<CParagon>(this.bm.Dokument);
            this.bm.Dokument.MiejsceWystawienia = faktura.Dokument.MiejsceWystawienia;
            this.bm.Dokument.WalutaSymbol = faktura.Dokument.WalutaSymbol;
            this.bm.Dokument.SposobZaplaty = faktura.Dokument.SposobZaplaty;
            this.bm.Dokument.NabywcaNazwa = faktura.Dokument.NabywcaNazwa;
            this.bm.Dokument.NabywcaAdres = faktura.Dokument.NabywcaAdres;
            this.bm.Dokument.NabywcaNIP = faktura.Dokument.NabywcaNIP;
            this.bs = faktura.Dokument.SprzedawcaNazwa;
            this.br = faktura.Dokument.SprzedawcaAdres;
            this.bt = faktura.Dokument.SprzedawcaNIP;
            this.Y.Text = this.bs + Environment.NewLine + this.br;
            this.K.Text = this.bt;
            this.ea.Text = this.bm.Dokument.NabywcaNIP;
            this.Ea.DateTime = this.bm.Dokument.DataWystawienia;
            this.ba.DateTime = this.bm.Dokument.DataSprzedazy;
            this.Z.Text = f.a(1704096910) + faktura.Dokument.NrDokumentu;
            this.W.Text = this.bm.Dokument.MiejsceWystawienia;
            this.Xa.Text = this.bm.Dokument.SposobZaplaty;
            this.oa.Checked = this.bm.Dokument.DataWystawienia.Date == this.bm.Dokument.DataSprzedazy.Date;
            this.a((IDokumentKupnaSprzedazy)faktura.Dokument);
        }

        /// <summary>
        /// Pre-fills the receipt from an offer. Buyer data and payment method come from the offer's
        /// contractor rather than from the offer document.
        /// </summary>
        private void WczytajZOferty(Oferta oferta)
        {
            this.Text = f.a(1704096924) + oferta.Dokument.NrDokumentu;
            this.bh = oferta.Dokument.IDPodmiotu;
            this.bm.Dokument.IDFaktury = new int?();
            this.bm.Dokument.IDProformy = new int?();
            this.bm.Dokument.IDZlecenia = -1;
            this.bm.Dokument.DataWystawienia = DateTime.Today;
            this.bm.Dokument.DataSprzedazy = DateTime.Today;
            // An offer may have no contractor; -1 is stored in that case because IDKontrahenta is
            // not nullable here.
            this.bm.Dokument.IDKontrahenta = oferta.Dokument.IDKontrahenta ?? -1;
            this.bm.Dokument.IDPodmiotu = oferta.Dokument.IDPodmiotu;
            this.bm.Dokument.GuidLiniiNumeracji = oferta.Dokument.GuidLiniiNumeracji;
            this.Za.WczytajNumeracje<CParagon>(this.bm.Dokument);
            // The issue place is blank for offers, so W starts empty.
            this.bm.Dokument.MiejsceWystawienia = string.Empty;
            this.bm.Dokument.WalutaSymbol = oferta.Dokument.WalutaSymbol;
            this.bm.Dokument.SposobZaplaty = oferta.Kontrahent.PlatnoscOpis;
            this.bm.Dokument.NabywcaNazwa = oferta.Kontrahent.DoDrukuNazwa;
            this.bm.Dokument.NabywcaAdres = oferta.Kontrahent.DoDrukuAdres;
            this.bm.Dokument.NabywcaNIP = oferta.Kontrahent.DoDrukuNip;
            // Seller data is taken from the entity record for the offer's IDPodmiotu instead of
            // from the offer itself.
            IPodmiot podmiotById = PodmiotyHelper.DajPodmiot(oferta.Dokument.IDPodmiotu);
            this.bs = podmiotById.DoDrukuNazwa;
            this.br = podmiotById.DoDrukuAdres;
            this.bt = podmiotById.DoDrukuNip;
            this.Y.Text = this.bs + Environment.NewLine + this.br;
            this.K.Text = this.bt;
            this.ea.Text = this.bm.Dokument.NabywcaNIP;
            this.Ea.DateTime = this.bm.Dokument.DataWystawienia;
            this.ba.DateTime = this.bm.Dokument.DataSprzedazy;
            this.Z.Text = f.a(1704096958) + oferta.Dokument.NrDokumentu;
            this.W.Text = this.bm.Dokument.MiejsceWystawienia;
            this.Xa.Text = this.bm.Dokument.SposobZaplaty;
            this.oa.Checked = this.bm.Dokument.DataWystawienia.Date == this.bm.Dokument.DataSprzedazy.Date;
            // The currency symbol and rate are passed explicitly here, whereas the other sources
            // pass the whole document.
            this.a(oferta.Dokument.WalutaSymbol, string.Empty, oferta.Dokument.WalutaKurs);
        }

        /// <summary>
        /// Copies an existing receipt with both dates reset to today. This is the only source that
        /// copies IDFlagi, and it sets neither the window title nor Z.
        /// </summary>
        private void WczytajZParagonu(Paragon paragon)
        {
            this.bh = paragon.Dokument.IDPodmiotu;
            this.bm.Dokument.IDFaktury = new int?();
            this.bm.Dokument.IDProformy = new int?();
            this.bm.Dokument.IDZlecenia = -1;
            this.bm.Dokument.DataWystawienia = DateTime.Today;
            this.bm.Dokument.DataSprzedazy = DateTime.Today;
            this.bm.Dokument.IDKontrahenta = paragon.Dokument.IDKontrahenta;
            this.bm.Dokument.IDPodmiotu = paragon.Dokument.IDPodmiotu;
            this.bm.Dokument.GuidLiniiNumeracji = paragon.Dokument.GuidLiniiNumeracji;
            this.Za.WczytajNumeracje<CParagon>(this.bm.Dokument);
            this.bm.Dokument.MiejsceWystawienia = paragon.Dokument.MiejsceWystawienia;
            this.bm.Dokument.WalutaSymbol = paragon.Dokument.WalutaSymbol;
            this.bm.Dokument.SposobZaplaty = paragon.Dokument.SposobZaplaty;
            this.bm.Dokument.NabywcaNazwa = paragon.Dokument.NabywcaNazwa;
            this.bm.Dokument.NabywcaAdres = paragon.Dokument.NabywcaAdres;
            this.bm.Dokument.NabywcaNIP = paragon.Dokument.NabywcaNIP;
            this.bm.Dokument.IDFlagi = paragon.Dokument.IDFlagi;
            this.bs = paragon.Dokument.SprzedawcaNazwa;
            this.br = paragon.Dokument.SprzedawcaAdres;
            this.bt = paragon.Dokument.SprzedawcaNIP;
            this.Y.Text = this.bs + Environment.NewLine + this.br;
            this.K.Text = this.bt;
            this.ea.Text = this.bm.Dokument.NabywcaNIP;
            this.Ea.DateTime = this.bm.Dokument.DataWystawienia;
            this.ba.DateTime = this.bm.Dokument.DataSprzedazy;
            this.W.Text = this.bm.Dokument.MiejsceWystawienia;
            this.Xa.Text = this.bm.Dokument.SposobZaplaty;
            this.oa.Checked = this.bm.Dokument.DataWystawienia.Date == this.bm.Dokument.DataSprzedazy.Date;
            this.a((IDokumentKupnaSprzedazy)paragon.Dokument);
        }

        /// <summary>
        /// Pre-fills the receipt from a proforma. It links IDProformy and clears IDFaktury, and
        /// like the invoice source it keeps the sale date from the proforma.
        /// </summary>
        private void WczytajZProformy(FakturaProforma proforma)
        {
            this.Text = f.a(1704096975) + proforma.Dokument.NrDokumentu;
            this.bd = proforma.Dokument.ID;
            this.bh = proforma.Dokument.IDPodmiotu;
            this.bm.Dokument.IDProformy = new int?(proforma.Dokument.ID);
            this.bm.Dokument.IDFaktury = new int?();
            this.bm.Dokument.IDZlecenia = -1;
            this.bm.Dokument.DataWystawienia = DateTime.Today;
            this.bm.Dokument.DataSprzedazy = proforma.Dokument.DataSprzedazy;
            this.bm.Dokument.IDKontrahenta = proforma.Dokument.IDKontrahenta;
            this.bm.Dokument.IDPodmiotu = proforma.Dokument.IDPodmiotu;
            this.bm.Dokument.GuidLiniiNumeracji = proforma.Dokument.GuidLiniiNumeracji;
            this.bm.Dokument.MiejsceWystawienia = proforma.Dokument.MiejsceWystawienia;
            this.bm.Dokument.WalutaSymbol = proforma.Dokument.WalutaSymbol;
            this.bm.Dokument.SposobZaplaty = proforma.Dokument.SposobZaplaty;
            this.bm.Dokument.NabywcaNazwa = proforma.Dokument.NabywcaNazwa;
            this.bm.Dokument.NabywcaAdres = proforma.Dokument.NabywcaAdres;
            this.bm.Dokument.NabywcaNIP = proforma.Dokument.NabywcaNIP;
            this.bs = proforma.Dokument.SprzedawcaNazwa;
            this.br = proforma.Dokument.SprzedawcaAdres;
            this.bt = proforma.Dokument.SprzedawcaNIP;
            this.Y.Text = this.bs + Environment.NewLine + this.br;
            this.K.Text = this.bt;
            this.ea.Text = this.bm.Dokument.NabywcaNIP;
            this.Ea.DateTime = this.bm.Dokument.DataWystawienia;
            this.ba.DateTime = this.bm.Dokument.DataSprzedazy;
            this.Z.Text = f.a(1704097007) + proforma.Dokument.NrDokumentu;
            this.W.Text = this.bm.Dokument.MiejsceWystawienia;
            this.Xa.Text = this.bm.Dokument.SposobZaplaty;
            this.oa.Checked = this.bm.Dokument.DataWystawienia.Date == this.bm.Dokument.DataSprzedazy.Date;
            this.a((IDokumentKupnaSprzedazy)proforma.Dokument);
        }

        /// <summary>
        /// Pre-fills the receipt from a goods-issue note. The seller is always the main entity,
        /// whatever the note holds.
        /// </summary>
        private void WczytajZWZ(DokumentWZ wz)
        {
            this.Text = f.a(1704097010) + wz.Dokument.NumerWlasny;
            Kontrahent kontrahent = Kontrahent.WczytajKontrahenta(wz.Dokument.IDKontrahenta);
            IPodmiot glownyPodmiot = CDatabaseObjectProvider.PodmiotGlowny;
            // The note must already be saved, because Value throws InvalidOperationException when
            // Id is null.
            int? id = wz.Dokument.Id;
            this.bg = id.Value;
            // IDPodmiotu and GuidLiniiNumeracji are both set before WczytajNumeracje, so the
            // numbering is read for the main entity.
            this.bm.Dokument.IDPodmiotu = glownyPodmiot.ID;
            this.bm.Dokument.GuidLiniiNumeracji = wz.Dokument.GuidLiniiNumeracji;
            this.Za.WczytajNumeracje<CParagon>(this.bm.Dokument);
            this.bm.Dokument.IDFaktury = new int?();
            this.bm.Dokument.IDProformy = new int?();
            this.bm.Dokument.IDZlecenia = -1;
            this.bm.Dokument.DataWystawienia = DateTime.Today;
            this.bm.Dokument.DataSprzedazy = DateTime.Today;
            this.bm.Dokument.IDKontrahenta = wz.Dokument.IDKontrahenta;
            this.bm.Dokument.WalutaSymbol = wz.Dokument.WalutaSymbol;
            this.bm.Dokument.NabywcaNazwa = kontrahent.Dokument.DoDrukuNazwa;
            this.bm.Dokument.NabywcaAdres = kontrahent.Dokument.DoDrukuAdres;
            this.bm.Dokument.NabywcaNIP = kontrahent.Dokument.DoDrukuNip;
            this.bs = glownyPodmiot.DoDrukuNazwa;
            this.br = glownyPodmiot.DoDrukuAdres;
            this.bt = glownyPodmiot.DoDrukuNip;
            // The issue place is the main entity's town, since the note supplies none here.
            this.bm.Dokument.MiejsceWystawienia = glownyPodmiot.Miejscowosc;
            this.Y.Text = this.bs + Environment.NewLine + this.br;
            this.K.Text = this.bt;
            this.ea.Text = this.bm.Dokument.NabywcaNIP;
            this.Ea.DateTime = this.bm.Dokument.DataWystawienia;
            this.ba.DateTime = this.bm.Dokument.DataSprzedazy;
            this.Z.Text = f.a(1704097048) + wz.Dokument.NumerWlasny;
            this.W.Text = this.bm.Dokument.MiejsceWystawienia;
            // SposobZaplaty is not set from the note, so Xa shows whatever bm.Dokument already
            // held.
            this.Xa.Text = this.bm.Dokument.SposobZaplaty;
            this.oa.Checked = this.bm.Dokument.DataWystawienia.Date == this.bm.Dokument.DataSprzedazy.Date;
        }

        /// <summary>
        /// Copies the source receipt's custom fields into bm and then rebuilds bu from bm. The copy
        /// has to come first, or bu would hold the values from before the copy.
        /// </summary>
        private void KopiujPolaDodatkowe(Paragon paragon)
        {
            DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom<CParagon>(this.bm, paragon);
            DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<CParagon>(this.bm, this.bu);
        }
    }
}
