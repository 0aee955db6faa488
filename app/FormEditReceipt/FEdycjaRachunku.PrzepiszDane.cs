/*
 * Moves data between the receipt edit form and its Rachunek document object.
 * PrzepiszDaneDoDokumentu copies header fields from the editors, the pricing panel and cached
 * seller and buyer fields into _rachunek.Dokument. PrzepiszPozycjeDoDokumentu rebuilds the item
 * list from the pricing panel rows. DocumentCopy starts a new document from a stored receipt and
 * warns when its seller data no longer matches the database cache. The form's _idFirmy value is
 * shared: it is written into the document header and exposed through IDPodmiotu, which the seller
 * check uses.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using FormEditCommon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Data;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using PolaDodatkowe.Forms;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;
using CommonPanels;
using Registry;
using BaseClasses.Models;
using BaseClasses.Interfaces.Functional;
using FormEditInvoice;
using System.ComponentModel.Design;
using BaseClasses;
namespace FormEditReceipt
{
	public partial class FEdycjaRachunku : FCustomFieldsTabEdit, BaseClasses.ILicenceValidableForm, BaseClasses.Interfaces.Functional.IEdycjaRachunku, BaseClasses.Interfaces.Functional.IShowableDialog, PolaDodatkowe.Forms.IRefreshCustomFieldsForm
	{
		/// <summary>
		/// Overwrites every header field with the form's current state and stamps DMDate and
		/// DMUser* with the current time and user profile. The document number is replaced only
		/// when manual numbering is on; otherwise the number the document already holds is kept.
		/// </summary>
		void PrzepiszDaneDoDokumentu()
		{
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).IDKontrahenta = this._idKontrahenta;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).IDPodmiotu = this._idFirmy;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).IDFlagi = ((BaseEdit)this.cbeTypZastosowanejFlagi).EditValue.ToNullableInt();
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DMDate = DateTime.Now;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DMUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).NrDokumentu = this.tortazoNumerDokumentu.NumerReczny ? this.tortazoNumerDokumentu.NumerDokumentu : ((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).NrDokumentu;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).GuidLiniiNumeracji = this.tortazoNumerDokumentu.GuidLiniiNumeracji;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DataWystawienia = this.deDataWystawienia.DateTime.Date;
			this._rachunek.Dokument.DataTerminZaplaty = this.deTerminPlatnosciDo.DateTime.Date;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DataSprzedazy = this.deDataSprzedazy.DateTime.Date;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).MiejsceWystawienia = this.textIssuePlace.Text;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DokumentWystawil = this.buttonEditIssuedBy.Text;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DokumentOdebral = this.buttonEditReceivedBy.Text;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).SposobZaplaty = this.ceFormaPlatnosci.Text;
			this._rachunek.Dokument.ZwolnienieTytul = this.buttonEditContactPerson.Text;
			this._rachunek.Dokument.ZwolnieniePodstawa = ((BaseEdit)this.imageComboUserRole).EditValue.ToInt(0);
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).Informacje = this.memoNotes.Text;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).NrWyciaguBankowego = this.teNrWyciaguBankowego.Text;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).SprzedawcaNazwa = this._sprzedawcaNazwa;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).SprzedawcaAdres = this._sprzedawcaAdres;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).SprzedawcaNIP = this._sprzedawcaNip;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).NabywcaNazwa = this._nabywcaNazwa;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).NabywcaAdres = this._nabywcaAdres;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).NabywcaNIP = this._nabywcaNip;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).WalutaInfo = this.memoRateDescription.Text;
			// A blank or whitespace-only currency falls back to "zł" with rate 1. Otherwise the
			// untrimmed symbol is stored, and the rate text is converted with ToDecimalRounded(6).
			if (this.ceWaluta.Text.Trim().Length > 0)
			{
				((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).WalutaSymbol = this.ceWaluta.Text;
				((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).WalutaKurs = this.spePrzelicznikKursuLBOTU.Text.ToDecimalRounded(6);
			}
			else
			{
				((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).WalutaSymbol = "zł";
				((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).WalutaKurs = 1M;
			}
			// The totals are taken as already computed by the pricing panel and are not
			// recalculated here, so the panel must be up to date before this runs.
			this._rachunek.Dokument.WartoscBrutto = ((CPanelWycena)this.PanelWycena).Wycena.SumaBruttoPoRabacie;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).WartoscZaplacona = ((CPanelWycena)this.PanelWycena).Zaplacono;
			this._rachunek.Dokument.PozostaloDoZaplaty = ((CPanelWycena)this.PanelWycena).Wycena.DoZaplaty;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).LiczbaMiejscPP = ((CPanelWycena)this.PanelWycena).DokladnoscPolCen;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DokumentWydrukowany = this.checkOption1.Checked;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DokumentWyslanyMailem = this.checkOption2.Checked;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DokumentWyslanyPoczta = this.checkOption3.Checked;
			((DokumentKupnaSprzedazyBase)this._rachunek.Dokument).DokumentZamkniety = this.checkOption4.Checked;
			this._rachunek.Dokument.PonaglenieWyslane = this.checkOption5.Checked;
			this._rachunek.Dokument.SzablonID = ((BaseEdit)this.ceSzablonRO).EditValue.ToInt();
			this._rachunek.Dokument.SzablonEtykietID = ((BaseEdit)this.ceSzablonListyEtykiet).EditValue.ToInt();
			this._rachunek.Dokument.DrukTytul = this.teWystawiajacyRachunek.Text.Trim();
			// These three print-conversion flags are reset to false on every save, whatever they
			// held before.
			this._rachunek.Dokument.DrukUsunPrzeliczenie = false;
			this._rachunek.Dokument.DrukPrzeliczKwotyNB = false;
			this._rachunek.Dokument.DrukPrzeliczKwotyVAT = false;
			this._rachunek.Dokument.DrukFormularzPrzelewu = this.checkPrintOption1.Checked;
			this._rachunek.Dokument.DrukKodQRPlatnosc = this.cbDrukujQR.Checked;
			// Builds the GTU code list from the distinct non-blank codes of all panel rows, sorted
			// and joined with ", ". For example, row codes "GTU_12", "", "GTU_01" and "GTU_12"
			// give "GTU_01, GTU_12". Blank-ness is tested on trimmed text, but the untrimmed codes
			// are kept, so " GTU_01" and "GTU_01" count as different codes.
			this._rachunek.Dokument.JpkKodyGTU = string.Join(", ", (from _ in ((CPanelWycena)this.PanelWycena).Pozycje
			select _.KodGTU into _
			where _.Trim() != ""
			select _).Distinct().OrderBy((string _) => _));
		}
		/// <summary>
		/// Replaces the document's items with one PozycjaRachunku per pricing-panel row, in row
		/// order. If the panel has zero rows, the list ends up empty.
		/// </summary>
		void PrzepiszPozycjeDoDokumentu()
		{
			// Clearing first lets repeated calls rebuild the list instead of appending duplicates.
			this._rachunek.Pozycje.Clear();
			int liczbaWierszy = ((CPanelWycena)this.PanelWycena).LiczbaWierszy;
			for (int i = 0; i < liczbaWierszy; i++)
			{
				// Each item is flagged to be calculated from gross prices and gets the
				// StawkiVAT.O00 rate, whatever the row shows. Prices, discount and quantity are
				// copied as the panel holds them.
				PozycjaRachunku newItem = new PozycjaRachunku
				{
					LiczOdCenBrutto = true,
					IdWZ = ((CPanelWycena)this.PanelWycena)[i].NumeryId.IdWZ,
					IdWWZ = ((CPanelWycena)this.PanelWycena)[i].NumeryId.IdWWZ,
					IdMagazynu = ((CPanelWycena)this.PanelWycena)[i].NumeryId.IdMagazynu,
					IdMaterialu = new int?(((CPanelWycena)this.PanelWycena)[i].NumeryId.IdMaterialu),
					NazwaTowaru = ((CPanelWycena)this.PanelWycena)[i].NazwaTowaru,
					OpisTowaru = ((CPanelWycena)this.PanelWycena)[i].OpisTowaru,
					KodTowaru = ((CPanelWycena)this.PanelWycena)[i].KodTowaru,
					KodGTU = ((CPanelWycena)this.PanelWycena)[i].KodGTU,
					KodPKWiU = ((CPanelWycena)this.PanelWycena)[i].KodPKWiU,
					KodCN = ((CPanelWycena)this.PanelWycena)[i].KodCN,
					Jednostka = ((CPanelWycena)this.PanelWycena)[i].Jednostka,
					Ilosc = ((CPanelWycena)this.PanelWycena)[i].Ilosc,
					Rabat = ((CPanelWycena)this.PanelWycena)[i].Rabat,
					VAT = StawkiVAT.O00.ToInt(),
					CenaNetto = ((CPanelWycena)this.PanelWycena)[i].CenaNetto,
					CenaBrutto = ((CPanelWycena)this.PanelWycena)[i].CenaBrutto,
					CenaNettoPoRabacie = ((CPanelWycena)this.PanelWycena)[i].CenaNettoPoRabacie,
					CenaBruttoPoRabacie = ((CPanelWycena)this.PanelWycena)[i].CenaBruttoPoRabacie
				};
				this._rachunek.Pozycje.Add(newItem);
			}
		}
		/// <summary>
		/// Window position and pricing-panel settings are both stored under the key
		/// "FEdycjaRachunku".
		/// </summary>
		void ZapiszUstawieniaFormularza()
		{
			Registry.RegistryHelper.FormPositionSave(this, "FEdycjaRachunku");
			((CPanelWycena)this.PanelWycena).SaveSettings("FEdycjaRachunku");
		}

		public void DocumentCopy(int idRachunku)
		{
			// DocumentNew resets the form first, so the loaded receipt's data is not mixed with
			// whatever the form held before.
			base.DocumentNew();
			// The header, items and custom fields are then loaded from the stored receipt, in that
			// order. Numbering is filled only after the copied data is in place.
			Rachunek rachunek = Rachunek.WczytajRachunek(idRachunku);
			this.WczytajFIRzFIR(rachunek);
			this.WczytajPozycjezFIR(rachunek);
			this.KopiujPolaDodatkowezFIR(rachunek);
			this.WypelnijNumeracje();
			// The company is looked up in the cache by IDPodmiotu, which reads _idFirmy. If no
			// company matches, both the lookup result and the seller warning are skipped.
			IPodmiot podmiot = DatabaseCache.Cache.Podmioty.FirstOrDefault((IPodmiot p) => p.ID == this.IDPodmiotu);
			// Name, address and NIP are compared after ToNormalizedUpper on both sides, so a
			// difference only in letter case does not trigger the warning. Any one real difference
			// is enough.
			if (podmiot != null && (this._rachunek.Dokument.SprzedawcaNazwa.ToNormalizedUpper() != podmiot.DoDrukuNazwa.ToNormalizedUpper() || this._rachunek.Dokument.SprzedawcaAdres.ToNormalizedUpper() != podmiot.DoDrukuAdres.ToNormalizedUpper() || this._rachunek.Dokument.SprzedawcaNIP.ToNormalizedUpper() != podmiot.DoDrukuNip.ToNormalizedUpper()))
			{
				base.InfoAdd("W bazie danych zmieniły się dane sprzedawcy. Możliwe, że są nieaktualne na tym paragonie.", InfoType.Warning, "DaneSprzedawcyZmienilySie", 10);
			}
			// The account check runs only when the copied document has a non-blank account number.
			// The warning appears when no cached account matches it by either IBAN or plain
			// account number.
			if (!string.IsNullOrWhiteSpace(this._rachunek.Dokument.NumerKonta) && !DatabaseCache.Cache.Konta.Any((BaseClasses.Interfaces.Entities.IKontoBankowe kontoBankowe) => kontoBankowe.NrIBAN == this._rachunek.Dokument.NumerKonta || kontoBankowe.NrKonta == this._rachunek.Dokument.NumerKonta))
			{
				base.InfoAdd("W bazie danych zmienił się rachunek bankowy sprzedawcy.\r\nZaakceptuj aktualne dane korzystając ze strony rozliczenia rachunku lub zmień numer konta na właściwy.", InfoType.Warning, "DaneRachunkuBankowegoZmienilySie", 10);
			}
		}

		/// <summary>
		/// Read-only view of _idFirmy, the same value that PrzepiszDaneDoDokumentu writes into the
		/// document's IDPodmiotu.
		/// </summary>
		public int IDPodmiotu
		{
			get
			{
				return this._idFirmy;
			}
		}
	}
}
