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
		/// Copies the form fields into the document and stamps it with the current time and user.
		/// The document number is replaced only when manual numbering is on.
		/// </summary>
		void PrzepiszDaneDoDokumentu()
		{
			((DokumentKupnaSprzedazyBase)this.df.Dokument).IDKontrahenta = this.ct;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).IDPodmiotu = this.cu;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).IDFlagi = ((BaseEdit)this.Oa).EditValue.ToNullableInt();
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DMDate = DateTime.Now;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DMUserID = BaseClasses.CCommonSettings.CurrentUserProfile.Id;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).NrDokumentu = this.ob.NumerReczny ? this.ob.NumerDokumentu : ((DokumentKupnaSprzedazyBase)this.df.Dokument).NrDokumentu;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).GuidLiniiNumeracji = this.ob.GuidLiniiNumeracji;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DataWystawienia = this.pa.DateTime.Date;
			this.df.Dokument.DataTerminZaplaty = this.oa.DateTime.Date;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DataSprzedazy = this.qa.DateTime.Date;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).MiejsceWystawienia = this.ja.Text;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DokumentWystawil = this.La.Text;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DokumentOdebral = this.Ma.Text;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).SposobZaplaty = this.lb.Text;
			this.df.Dokument.ZwolnienieTytul = this.eb.Text;
			this.df.Dokument.ZwolnieniePodstawa = ((BaseEdit)this.fb).EditValue.ToInt(0);
			((DokumentKupnaSprzedazyBase)this.df.Dokument).Informacje = this.la.Text;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).NrWyciaguBankowego = this.mb.Text;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).SprzedawcaNazwa = this.dl;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).SprzedawcaAdres = this.dk;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).SprzedawcaNIP = this.dm;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).NabywcaNazwa = this.dc;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).NabywcaAdres = this.cz;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).NabywcaNIP = this.dd;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).WalutaInfo = this.Ca.Text;
			// A blank currency symbol means the home currency, stored as "zł" with a rate of
			// exactly 1. Otherwise the typed rate is rounded to 6 decimal places, so 4.31234567 is
			// stored as 4.312346.
			if (this.Ea.Text.Trim().Length > 0)
			{
				((DokumentKupnaSprzedazyBase)this.df.Dokument).WalutaSymbol = this.Ea.Text;
				((DokumentKupnaSprzedazyBase)this.df.Dokument).WalutaKurs = this.Aa.Text.ToDecimalRounded(6);
			}
			else
			{
				((DokumentKupnaSprzedazyBase)this.df.Dokument).WalutaSymbol = "zł";
				((DokumentKupnaSprzedazyBase)this.df.Dokument).WalutaKurs = 1M;
			}
			// Gross total, amount still due and decimal precision come from the pricing panel, so
			// the header totals match the lines.
			this.df.Dokument.WartoscBrutto = ((CPanelWycena)this.I).Wycena.SumaBruttoPoRabacie;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).WartoscZaplacona = ((CPanelWycena)this.I).Zaplacono;
			this.df.Dokument.PozostaloDoZaplaty = ((CPanelWycena)this.I).Wycena.DoZaplaty;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).LiczbaMiejscPP = ((CPanelWycena)this.I).DokladnoscPolCen;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DokumentWydrukowany = this.ha.Checked;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DokumentWyslanyMailem = this.ga.Checked;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DokumentWyslanyPoczta = this.cb.Checked;
			((DokumentKupnaSprzedazyBase)this.df.Dokument).DokumentZamkniety = this.ea.Checked;
			this.df.Dokument.PonaglenieWyslane = this.fa.Checked;
			this.df.Dokument.SzablonID = ((BaseEdit)this.ba).EditValue.ToInt();
			this.df.Dokument.SzablonEtykietID = ((BaseEdit)this.Ua).EditValue.ToInt();
			this.df.Dokument.DrukTytul = this.va.Text.Trim();
			// These print conversion options are always switched off on a receipt.
			this.df.Dokument.DrukUsunPrzeliczenie = false;
			this.df.Dokument.DrukPrzeliczKwotyNB = false;
			this.df.Dokument.DrukPrzeliczKwotyVAT = false;
			this.df.Dokument.DrukFormularzPrzelewu = this.ua.Checked;
			this.df.Dokument.DrukKodQRPlatnosc = this.hb.Checked;
			// Only non-blank GTU codes are kept, without duplicates and sorted. For example, line
			// codes "GTU_06", "", "GTU_01" and "GTU_06" give "GTU_01, GTU_06".
			this.df.Dokument.JpkKodyGTU = string.Join(", ", (from _ in ((CPanelWycena)this.I).Pozycje
			select _.KodGTU into _
			where _.Trim() != ""
			select _).Distinct().OrderBy((string _) => _));
		}
		void PrzepiszPozycjeDoDokumentu()
		{
			// The lines are rebuilt from the panel on every call. Clearing first keeps a second
			// call from doubling them.
			this.df.Pozycje.Clear();
			int num = ((CPanelWycena)this.I).LiczbaWierszy;
			for (int i = 0; i < num; i++)
			{
				// Every line gets the zero VAT rate, whatever rate the pricing panel shows.
				// Amounts are computed from gross prices.
				PozycjaRachunku newItem = new PozycjaRachunku
				{
					LiczOdCenBrutto = true,
					IdWZ = ((CPanelWycena)this.I)[i].NumeryId.IdWZ,
					IdWWZ = ((CPanelWycena)this.I)[i].NumeryId.IdWWZ,
					IdMagazynu = ((CPanelWycena)this.I)[i].NumeryId.IdMagazynu,
					IdMaterialu = new int?(((CPanelWycena)this.I)[i].NumeryId.IdMaterialu),
					NazwaTowaru = ((CPanelWycena)this.I)[i].NazwaTowaru,
					OpisTowaru = ((CPanelWycena)this.I)[i].OpisTowaru,
					KodTowaru = ((CPanelWycena)this.I)[i].KodTowaru,
					KodGTU = ((CPanelWycena)this.I)[i].KodGTU,
					KodPKWiU = ((CPanelWycena)this.I)[i].KodPKWiU,
					KodCN = ((CPanelWycena)this.I)[i].KodCN,
					Jednostka = ((CPanelWycena)this.I)[i].Jednostka,
					Ilosc = ((CPanelWycena)this.I)[i].Ilosc,
					Rabat = ((CPanelWycena)this.I)[i].Rabat,
					VAT = StawkiVAT.O00.ToInt(),
					CenaNetto = ((CPanelWycena)this.I)[i].CenaNetto,
					CenaBrutto = ((CPanelWycena)this.I)[i].CenaBrutto,
					CenaNettoPoRabacie = ((CPanelWycena)this.I)[i].CenaNettoPoRabacie,
					CenaBruttoPoRabacie = ((CPanelWycena)this.I)[i].CenaBruttoPoRabacie
				};
				this.df.Pozycje.Add(newItem);
			}
		}
		void ZapiszUstawieniaFormularza()
		{
			// Form position and panel settings are stored under the same key, so they are restored
			// together.
			Registry.RegistryHelper.FormPositionSave(this, "FEdycjaRachunku");
			((CPanelWycena)this.I).SaveSettings("FEdycjaRachunku");
		}

		public void DocumentCopy(int idRachunku)
		{
			// Copying starts from a new document, and the loaded receipt's data is applied
			// afterwards. The checks below must run last, because they read the copied seller
			// details and account number.
			base.DocumentNew();
			Rachunek rachunek = Rachunek.WczytajRachunek(idRachunku);
			this.a(rachunek);
			this.c(rachunek);
			this.b(rachunek);
			this.e();
			IPodmiot podmiot = DatabaseCache.Cache.Podmioty.FirstOrDefault((IPodmiot p) => p.TortazoId == this.IDPodmiotu);
			// Seller fields are compared after normalising to upper case, so a change in letter
			// case alone raises no warning. If the entity is no longer in the cache, the check is
			// skipped.
			if (podmiot != null && (this.df.Dokument.SprzedawcaNazwa.ToNormalizedUpper() != podmiot.DoDrukuNazwa.ToNormalizedUpper() || this.df.Dokument.SprzedawcaAdres.ToNormalizedUpper() != podmiot.DoDrukuAdres.ToNormalizedUpper() || this.df.Dokument.SprzedawcaNIP.ToNormalizedUpper() != podmiot.DoDrukuNip.ToNormalizedUpper()))
			{
				base.InfoAdd("W bazie danych zmieniły się dane sprzedawcy. Możliwe, że są nieaktualne na tym paragonie.", InfoType.Warning, "DaneSprzedawcyZmienilySie", 10);
			}
			// A blank account number never warns. A stored number counts as current if it matches
			// either the SEPA or the plain form of any cached account.
			if (!string.IsNullOrWhiteSpace(this.df.Dokument.NumerKonta) && !DatabaseCache.Cache.Konta.Any((BaseClasses.Interfaces.Entities.IKontoBankowe kontoBankowe) => kontoBankowe.NumerKonta_SEPA == this.df.Dokument.NumerKonta || kontoBankowe.NumerKonta == this.df.Dokument.NumerKonta))
			{
				base.InfoAdd("W bazie danych zmienił się rachunek bankowy sprzedawcy.\r\nZaakceptuj aktualne dane korzystając ze strony rozliczenia rachunku lub zmień numer konta na właściwy.", InfoType.Warning, "DaneRachunkuBankowegoZmienilySie", 10);
			}
		}

		/// <summary>
		/// Same value that is written into the document's entity id and used in the seller check
		/// when copying.
		/// </summary>
		public int IDPodmiotu
		{
			get
			{
				return this.cu;
			}
		}
	}
}
