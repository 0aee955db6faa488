/*
 * Copies the state of a proforma invoice edit form into the object held in hk and stores the
 * form's own settings. ZapiszDaneDokumentu fills hk.Dokument with header fields, currency, rounded
 * totals, a derived payment state, audit stamps, status flags, print options and JPK codes.
 * ZapiszPozycje rebuilds hk.Pozycje from the rows exposed by I. JPK GTU codes are read from
 * I.Pozycje rather than hk.Pozycje, so the two Zapisz methods do not depend on each other's order.
 * ZapiszUstawienia persists I's settings and the window position through the registry helper.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using CommonControls;
using CommonPanels;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DevExpress.XtraEditors;
using FormEditCommon;
using Registry;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Message = e;

namespace FormEditInvoice
{
    public partial class FEdycjaFakturyProforma : FCustomFieldsTabEdit, BaseClasses.ILicenceValidableForm, BaseClasses.Interfaces.Functional.IEdycjaFakturyProforma, BaseClasses.Interfaces.Functional.IShowableDialog, PolaDodatkowe.Forms.IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Overwrites fields of hk.Dokument from the form controls, trimming most text values. Many
        /// properties are reached through a cast to DokumentKupnaSprzedazyBase, which throws
        /// InvalidCastException if hk.Dokument is not of that type.
        /// </summary>
        private void ZapiszDaneDokumentu()
        {
            // The number is copied only for manual numbering; otherwise NrDokumentu keeps its
            // current value. The numbering line GUID is copied in both cases.
            if (hb.NumerReczny)
            {
                ((DokumentKupnaSprzedazyBase)hk.Dokument).NrDokumentu = hb.NumerDokumentu;
            }
            ((DokumentKupnaSprzedazyBase)hk.Dokument).GuidLiniiNumeracji = hb.GuidLiniiNumeracji;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DataWystawienia = ma.DateTime;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).MiejsceWystawienia = ((Control)K).Text.Trim();
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DokumentOdebral = ((Control)Ha).Text.Trim();
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DokumentWystawil = ((Control)Ga).Text.Trim();
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DataSprzedazy = na.DateTime.Date;
            // The sale and due dates are truncated to the date with .Date, while DataWystawienia
            // keeps the full DateTime from ma.
            hk.Dokument.DataTerminZaplaty = la.DateTime.Date;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).SposobZaplaty = ((Control)Za).Text.Trim();
            ((DokumentKupnaSprzedazyBase)hk.Dokument).Informacje = ((Control)ca).Text.Trim();
            ((DokumentKupnaSprzedazyBase)hk.Dokument).NrWyciaguBankowego = ((Control)bb).Text.Trim();

            //wartosci deklaracji waluty
            ((DokumentKupnaSprzedazyBase)hk.Dokument).WalutaInfo = ((Control)X).Text;
            // A blank or whitespace-only currency symbol falls back to the default symbol with a
            // rate of 1. A non-blank symbol is stored untrimmed, and the rate comes from aa.
            if (((Control)pa).Text.Trim().Length > 0)
            {
                ((DokumentKupnaSprzedazyBase)hk.Dokument).WalutaSymbol = ((Control)pa).Text;
                ((DokumentKupnaSprzedazyBase)hk.Dokument).WalutaKurs = DataGettingHelper.ToDecimal(((BaseEdit)aa).EditValue, 6);
            }
            else
            {
                ((DokumentKupnaSprzedazyBase)hk.Dokument).WalutaSymbol = Message.a(660764396);
                ((DokumentKupnaSprzedazyBase)hk.Dokument).WalutaKurs = 1.0M;
            }
            ((DokumentKupnaSprzedazyBase)hk.Dokument).IDFlagi = DataGettingHelper.ToNullableInt(((BaseEdit)Ja).EditValue);

            //wartosci finansowe
            decimal wartoscNetto = Zaokraglanie.DecimalRound(I.Wycena.SumaNettoPoRabacie, 4);
            // Both totals and the paid amount are rounded to 4 decimal places before they are
            // compared or stored.
            decimal wartoscBrutto = Zaokraglanie.DecimalRound(I.Wycena.SumaBruttoPoRabacie, 4);
            decimal zaplacono = Zaokraglanie.DecimalRound(I.Zaplacono, 4);

            // The remainder goes negative on overpayment. For example, a gross total of 123.00
            // with 100.00 paid leaves 23.00, and 150.00 paid leaves -27.00.
            decimal wartoscPozostala = Zaokraglanie.DecimalRound(wartoscBrutto - zaplacono, 4);
            if (H.Checked)
            {
                // A ticked H overrides the recorded payments, so the document is stored as fully
                // paid with nothing left to pay.
                zaplacono = wartoscBrutto;
                wartoscPozostala = 0;
            }

            hk.Dokument.WartoscNetto = wartoscNetto;
            hk.Dokument.WartoscBrutto = wartoscBrutto;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).WartoscZaplacona = zaplacono;
            hk.Dokument.PozostaloDoZaplaty = wartoscPozostala;

            // This tests the paid checkbox as currently set; its value is copied into the
            // document further down, after the payment state has been chosen.
            if (H.Checked)
            {
                hk.Dokument.StanZaplaty = 4; //zaplacono oznaczono
            }
            else
            {
                // The state stays 0 when no branch matches, which happens when the remainder
                // equals or exceeds the gross total. With a gross total of 100: paid 0 gives 0,
                // paid 40 gives 60 and state 2, paid 100 gives 4, and paid 120 gives -20 and state
                // 5. A gross total of 0 with nothing paid gives 4.
                int stan = 0;
                if (wartoscPozostala < 0)
                {
                    stan = 5; //nadplata
                }
                if (wartoscPozostala == 0)
                {
                    stan = 4; //zaplacono wartosc
                }
                if (wartoscPozostala > 0 && wartoscPozostala < wartoscBrutto)
                {
                    stan = 2; //zaplacono czesciowo
                }

                hk.Dokument.StanZaplaty = stan;
            }

            // The document flag is true for every calculation mode except PoCenachNetto.
            hk.Dokument.LiczOdCenBrutto = I.SposobLiczenia != SposobLiczenia.PoCenachNetto;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).LiczbaMiejscPP = I.DokladnoscPolCen;

            // Creation stamps are written only for a new document, while modification stamps are
            // refreshed on every call. Both use the current user profile and local time.
            if (base.IsDocumentNew)
            {
                ((DokumentKupnaSprzedazyBase)hk.Dokument).DCUserID = CCommonSettings.CurrentUserProfile.Id;
                ((DokumentKupnaSprzedazyBase)hk.Dokument).DCUserName = CCommonSettings.CurrentUserProfile.Nazwa;
                ((DokumentKupnaSprzedazyBase)hk.Dokument).DCDate = DateTime.Now;
            }

            ((DokumentKupnaSprzedazyBase)hk.Dokument).DMUserID = CCommonSettings.CurrentUserProfile.Id;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DMUserName = CCommonSettings.CurrentUserProfile.Nazwa;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DMDate = DateTime.Now;

            //stan dokumnetu
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DokumentWydrukowany = G.Checked;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DokumentWyslanyMailem = F.Checked;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DokumentWyslanyPoczta = Xa.Checked;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DokumentZamkniety = D.Checked;
            // The status flags mirror their checkboxes. DokumentZaplacony uses the same H checkbox
            // that forced the payment values above.
            hk.Dokument.PonaglenieWyslane = E.Checked;
            ((DokumentKupnaSprzedazyBase)hk.Dokument).DokumentZaplacony = H.Checked;

            //dane dodatkowe
            hk.Dokument.Oznaczenie = ((Control)ta).Text;
            // The configured default templates are passed as the fallback argument to ToInt.
            hk.Dokument.SzablonID = DataGettingHelper.ToInt(((BaseEdit)Aa).EditValue, CCommonSettings.DomyslnySzablonFP);
            hk.Dokument.SzablonEtykietID = DataGettingHelper.ToInt(((BaseEdit)Qa).EditValue, CCommonSettings.DomyslnySzablonListyEtykiet);
            hk.Dokument.DrukTytul = ((Control)wa).Text.Trim();
            hk.Dokument.DrukTytulDataDostawy = ((Control)za).Text.Trim();
            hk.Dokument.DrukPrzeliczKwotyNB = Da.Checked;
            hk.Dokument.DrukPrzeliczKwotyVAT = Ca.Checked;
            hk.Dokument.DrukFormularzPrzelewu = va.Checked;

            hk.Dokument.DrukKodQRPlatnosc = Ya.Checked;

            // The procedure codes are stored exactly as the editor's EditValue, without
            // conversion.
            hk.Dokument.JpkKodyProcedur = db.EditValue;
            // Null GTU codes are dropped and duplicates are removed before sorting with the
            // default string comparer. For example, rows with B, null, A and B yield A then B,
            // joined with the separator.
            hk.Dokument.JpkKodyGTU = String.Join(Message.a(660764139), I.Pozycje.Select(p => p.KodGTU).Where(s => s != null).Distinct().OrderBy(s => s));
        }

        /// <summary>
        /// Replaces the position list with one new PozycjaFaktury per row of I. The values are
        /// copied as they are, with no price recalculation here.
        /// </summary>
        private void ZapiszPozycje()
        {
            // Clearing first keeps repeated calls from appending duplicate positions.
            hk.Pozycje.Clear();
            int liczbaWierszy = I.LiczbaWierszy;
            for (int i = 0; i < liczbaWierszy; i++)
            {
                PozycjaFaktury pozycjaFaktury = new PozycjaFaktury();
                // Unlike the document-level flag, this is true only when the mode is exactly
                // PoCenachBrutto.
                pozycjaFaktury.LiczOdCenBrutto = I.SposobLiczenia == SposobLiczenia.PoCenachBrutto;
                pozycjaFaktury.CzyTowar = I[i].ZawieraMaterial;
                // Warehouse, order, delivery and material links all come from the row's NumeryId.
                pozycjaFaktury.IdMagazynu = I[i].NumeryId.IdMagazynu;
                pozycjaFaktury.IdZlecenia = I[i].NumeryId.IdZlecenia;
                pozycjaFaktury.IdWZ = I[i].NumeryId.IdWZ;
                pozycjaFaktury.IdWWZ = I[i].NumeryId.IdWWZ;
                pozycjaFaktury.IdMaterialu = I[i].NumeryId.IdMaterialu;
                pozycjaFaktury.NazwaTowaru = I[i].NazwaTowaru;
                pozycjaFaktury.OpisTowaru = I[i].OpisTowaru;
                pozycjaFaktury.KodTowaru = I[i].KodTowaru;
                pozycjaFaktury.KodGTU = I[i].KodGTU;
                pozycjaFaktury.KodPKWiU = I[i].KodPKWiU;
                pozycjaFaktury.KodCN = I[i].KodCN;
                pozycjaFaktury.Jednostka = I[i].Jednostka;
                pozycjaFaktury.Ilosc = I[i].Ilosc;
                pozycjaFaktury.Rabat = I[i].Rabat;
                pozycjaFaktury.VAT = I[i].VAT;
                // Net and gross prices, both before and after discount, are taken from the row
                // rather than derived from each other.
                pozycjaFaktury.CenaNetto = I[i].CenaNetto;
                pozycjaFaktury.CenaBrutto = I[i].CenaBrutto;
                pozycjaFaktury.CenaNettoPoRabacie = I[i].CenaNettoPoRabacie;
                pozycjaFaktury.CenaBruttoPoRabacie = I[i].CenaBruttoPoRabacie;
                hk.Pozycje.Add(pozycjaFaktury);
            }
        }

        /// <summary>
        /// Saves I's settings and the form position under keys produced by Message.a.
        /// </summary>
        private void ZapiszUstawienia()
        {
            I.SaveSettings(Message.a(660753862));
            RegistryHelper.FormPositionSave(this, Message.a(660753907));
        }
    }
}
