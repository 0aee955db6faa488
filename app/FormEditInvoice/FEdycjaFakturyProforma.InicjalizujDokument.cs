using System;
using BaseClasses;
using BaseClasses.Interfaces.Entities;
using CommonClasses;
using CommonControls;
using CommonPanels;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.SklepBL;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using FormEditCommon;
using PolaDodatkowe.Forms;
using PolaDodatkowe.Helpers;

namespace FormEditInvoice
{
	/// <summary>
	/// Formatka edycji faktury proforma.
	/// </summary>
	public partial class FEdycjaFakturyProforma : FormEditCommon.FCustomFieldsTabEdit, BaseClasses.ILicenceValidableForm, BaseClasses.Interfaces.Functional.IEdycjaFakturyProforma, BaseClasses.Interfaces.Functional.IShowableDialog, PolaDodatkowe.Forms.IRefreshCustomFieldsForm
	{
		/// <summary>
		/// Metoda inicjalizuje dane dokumentu na podstawie zamowienia pos.
		/// </summary>
		/// <param name="zamowienie">Zamowienie POS.</param>
		private void InicjalizujDokument(ZamowieniePS zamowienie)
		{
			// The seller's name, address and NIP and the place of issue are read from this entity,
			// not from the order. The entity for the order's IDPodmiotu therefore has to exist,
			// because its fields are read without a check.
			IPodmiot podmiot = DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.DajPodmiot(zamowienie.Dokument.IDPodmiotu);
			// The cash register comes from the global default here. Only the pro forma overload
			// copies IDKasy from its source.
			hk.Dokument.IDKasy = BaseClasses.CCommonSettings.DomyslnaKasa;
			hk.Dokument.IDPodmiotu = zamowienie.Dokument.IDPodmiotu;
			hk.Dokument.IDKontrahenta = zamowienie.Dokument.IDKontrahenta;
			// Here the buyer fields come from the POS order document itself. The BL overload takes
			// them from the contractor's print fields instead.
			hk.Dokument.NabywcaNazwa = zamowienie.Dokument.NabywcaNazwa;
			hk.Dokument.NabywcaAdres = zamowienie.Dokument.NabywcaAdres;
			hk.Dokument.NabywcaNIP = zamowienie.Dokument.NabywcaNIP;
			hk.Dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
			hk.Dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;
			hk.Dokument.SprzedawcaNIP = podmiot.DoDrukuNip;
			hk.Dokument.DataWystawienia = System.DateTime.Today;
			hk.Dokument.DataSprzedazy = System.DateTime.Today;
			// The due date is today plus the contractor's payment days. For example, PlatnoscDni =
			// 14 gives today + 14 days. The cast is needed because AddDays takes a double.
			hk.Dokument.DataTerminZaplaty = System.DateTime.Today.AddDays((double)zamowienie.Kontrahent.PlatnoscDni);
			hk.Dokument.SposobZaplaty = zamowienie.Kontrahent.PlatnoscOpis;
			hk.Dokument.MiejsceWystawienia = podmiot.Miejscowosc;
			hk.Dokument.DokumentWystawil = zamowienie.Dokument.DokumentWystawil;
			hk.Dokument.WalutaSymbol = zamowienie.Dokument.WalutaSymbol;
			hk.Dokument.WalutaKurs = zamowienie.Dokument.WalutaKurs;
			hk.Dokument.LiczOdCenBrutto = zamowienie.Dokument.LiczOdCenBrutto;
			// The new document is editable, and its flags start cleared, whatever state the source
			// order was in.
			base.IsDocumentReadOnly = false;
			hk.Dokument.DokumentWydrukowany = false;
			hk.Dokument.DokumentWyslanyMailem = false;
			hk.Dokument.DokumentZamkniety = false;
			hk.Dokument.PonaglenieWyslane = false;
			hk.Dokument.DokumentZaplacony = false;
			// Creation and modification both get the current time and user, because the document
			// is new.
			hk.Dokument.DCDate = System.DateTime.Now;
			hk.Dokument.DMDate = System.DateTime.Now;
			hk.Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
			hk.Dokument.DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
			hk.Dokument.SzablonID = BaseClasses.CCommonSettings.DomyslnySzablonFP;
			hk.Dokument.SzablonEtykietID = BaseClasses.CCommonSettings.DomyslnySzablonListyEtykiet;
			// The print titles are taken from the current Text of wa and za, not from the order.
			hk.Dokument.DrukTytul = wa.Text;
			hk.Dokument.DrukTytulDataDostawy = za.Text;
			// The numbering line must be set before the next call, so that hk.Dokument already
			// carries the source's line when it is passed to WczytajNumeracje.
			hk.Dokument.GuidLiniiNumeracji = zamowienie.Dokument.GuidLiniiNumeracji;
			hb.WczytajNumeracje<DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.CFakturaProforma>(hk.Dokument);
			g();
			// The caption is built by string.Format from a resource string, with the source
			// order's NrDokumentu as the argument.
			base.Text = string.Format(global::e.a(660752535), zamowienie.Dokument.NrDokumentu);
		}

		/// <summary>
		/// Metoda inicjalizuje dane dokumentu na podstawie zamowienia BL.
		/// </summary>
		/// <param name="zamowienie">Zamowienie BL.</param>
		private void InicjalizujDokument(ZamowienieBL zamowienie)
		{
			IPodmiot podmiot = DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.DajPodmiot(zamowienie.Dokument.IDPodmiotu);
			hk.Dokument.IDKasy = BaseClasses.CCommonSettings.DomyslnaKasa;
			hk.Dokument.IDPodmiotu = zamowienie.Dokument.IDPodmiotu;
			hk.Dokument.IDKontrahenta = zamowienie.Dokument.IDKontrahenta;
			// Unlike the POS overload, the buyer is taken from the contractor's print fields and
			// not from the order document.
			hk.Dokument.NabywcaNazwa = zamowienie.Kontrahent.DoDrukuNazwa;
			hk.Dokument.NabywcaAdres = zamowienie.Kontrahent.DoDrukuAdres;
			hk.Dokument.NabywcaNIP = zamowienie.Kontrahent.DoDrukuNip;
			hk.Dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
			hk.Dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;
			hk.Dokument.SprzedawcaNIP = podmiot.DoDrukuNip;
			hk.Dokument.DataWystawienia = System.DateTime.Today;
			hk.Dokument.DataSprzedazy = System.DateTime.Today;
			hk.Dokument.DataTerminZaplaty = System.DateTime.Today.AddDays((double)zamowienie.Kontrahent.PlatnoscDni);
			// This value is overwritten further down by the order's own SposobZaplaty, so the
			// order's value wins. The due date still uses the contractor's payment days.
			hk.Dokument.SposobZaplaty = zamowienie.Kontrahent.PlatnoscOpis;
			hk.Dokument.MiejsceWystawienia = podmiot.Miejscowosc;
			hk.Dokument.DokumentWystawil = zamowienie.Dokument.DokumentWystawil;
			hk.Dokument.WalutaSymbol = zamowienie.Dokument.WalutaSymbol;
			hk.Dokument.WalutaKurs = zamowienie.Dokument.WalutaKurs;
			hk.Dokument.LiczOdCenBrutto = zamowienie.Dokument.LiczOdCenBrutto;
			base.IsDocumentReadOnly = false;
			hk.Dokument.DokumentWydrukowany = false;
			hk.Dokument.DokumentWyslanyMailem = false;
			hk.Dokument.DokumentZamkniety = false;
			hk.Dokument.PonaglenieWyslane = false;
			hk.Dokument.DokumentZaplacony = false;
			// This second assignment replaces the contractor's PlatnoscOpis set above.
			hk.Dokument.SposobZaplaty = zamowienie.Dokument.SposobZaplaty;
			hk.Dokument.DCDate = System.DateTime.Now;
			hk.Dokument.DMDate = System.DateTime.Now;
			hk.Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
			hk.Dokument.DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
			hk.Dokument.SzablonID = BaseClasses.CCommonSettings.DomyslnySzablonFP;
			hk.Dokument.SzablonEtykietID = BaseClasses.CCommonSettings.DomyslnySzablonListyEtykiet;
			hk.Dokument.DrukTytul = wa.Text;
			hk.Dokument.DrukTytulDataDostawy = za.Text;
			// The BL order's remarks (Uwagi) become the invoice's Informacje.
			hk.Dokument.Informacje = zamowienie.Dokument.Uwagi;
			hk.Dokument.GuidLiniiNumeracji = zamowienie.Dokument.GuidLiniiNumeracji;
			hb.WczytajNumeracje<DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.CFakturaProforma>(hk.Dokument);
			g();
			base.Text = string.Format(global::e.a(660752583), zamowienie.Dokument.NrDokumentu);
		}

		/// <summary>
		/// Fills the header from an offer. The contractor and the employee may be missing, and both
		/// cases fall back to defaults instead of reading their fields.
		/// </summary>
		private void InicjalizujDokument(DatabaseLibraries.DatabaseObjectProvider.Oferty.Oferta oferta)
		{
			IPodmiot podmiot = DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.DajPodmiot(oferta.Dokument.IDPodmiotu);
			hk.Dokument.IDKasy = BaseClasses.CCommonSettings.DomyslnaKasa;
			hk.Dokument.IDPodmiotu = oferta.Dokument.IDPodmiotu;
			// The offer's contractor ID is nullable, and -1 is stored when it is null.
			hk.Dokument.IDKontrahenta = oferta.Dokument.IDKontrahenta ?? -1;
			hk.Dokument.NabywcaNazwa = oferta.Dokument.KontrahentNazwa;
			hk.Dokument.NabywcaAdres = oferta.Dokument.KontrahentAdres;
			hk.Dokument.NabywcaNIP = oferta.Dokument.KontrahentNIP;
			// Of these overloads, only this one copies the recipient (Odbiorca) fields.
			hk.Dokument.OdbiorcaNazwa = oferta.Dokument.OdbiorcaNazwa;
			hk.Dokument.OdbiorcaAdres = oferta.Dokument.OdbiorcaAdres;
			hk.Dokument.OdbiorcaNIP = oferta.Dokument.OdbiorcaNIP;
			hk.Dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
			hk.Dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;
			hk.Dokument.SprzedawcaNIP = podmiot.DoDrukuNip;
			hk.Dokument.DataWystawienia = System.DateTime.Today;
			hk.Dokument.DataSprzedazy = System.DateTime.Today;
			// With no contractor, the due date is today + 7 days. Otherwise it is today plus the
			// contractor's PlatnoscDni.
			hk.Dokument.DataTerminZaplaty = ((oferta.Kontrahent != null) ? System.DateTime.Today.AddDays((double)oferta.Kontrahent.PlatnoscDni) : System.DateTime.Today.AddDays(7.0));
			// With no contractor, the payment method is left empty.
			hk.Dokument.SposobZaplaty = ((oferta.Kontrahent != null) ? oferta.Kontrahent.PlatnoscOpis : string.Empty);
			hk.Dokument.MiejsceWystawienia = podmiot.Miejscowosc;
			// The issuer is the offer's employee's full name, or empty if no employee is set.
			hk.Dokument.DokumentWystawil = ((oferta.Pracownik != null) ? oferta.Pracownik.ImieNazwisko : string.Empty);
			hk.Dokument.WalutaSymbol = oferta.Dokument.WalutaSymbol;
			hk.Dokument.WalutaKurs = oferta.Dokument.WalutaKurs;
			hk.Dokument.LiczOdCenBrutto = oferta.Dokument.LiczOdCenBrutto;
			base.IsDocumentReadOnly = false;
			hk.Dokument.DokumentWydrukowany = false;
			hk.Dokument.DokumentWyslanyMailem = false;
			hk.Dokument.DokumentZamkniety = false;
			hk.Dokument.PonaglenieWyslane = false;
			hk.Dokument.DokumentZaplacony = false;
			hk.Dokument.DCDate = System.DateTime.Now;
			hk.Dokument.DMDate = System.DateTime.Now;
			hk.Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
			hk.Dokument.DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
			hk.Dokument.SzablonID = BaseClasses.CCommonSettings.DomyslnySzablonFP;
			hk.Dokument.SzablonEtykietID = BaseClasses.CCommonSettings.DomyslnySzablonListyEtykiet;
			hk.Dokument.GuidLiniiNumeracji = oferta.Dokument.GuidLiniiNumeracji;
			hb.WczytajNumeracje<DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.CFakturaProforma>(hk.Dokument);
			g();
			// The caption is a literal prefix joined with the offer's NrDokumentu.
			base.Text = "Edycja faktury proforma nr: " + oferta.Dokument.NrDokumentu;
		}

		/// <summary>
		/// Metoda inicjalizuje dane dokumentu na podstawie faktury.
		/// </summary>
		/// <param name="faktura">Faktura.</param>
		private void InicjalizujDokument(FakturaProforma faktura)
		{
			// Copies an existing pro forma, taking most header fields from it, including templates
			// and print options. The seller data is still refreshed from the current entity
			// record.
			IPodmiot podmiot = DatabaseLibraries.DatabaseObjectProvider.Helpers.PodmiotyHelper.DajPodmiot(faktura.Dokument.IDPodmiotu);
			// Unlike the order and offer overloads, the cash register is taken from the source
			// invoice.
			hk.Dokument.IDKasy = faktura.Dokument.IDKasy;
			hk.Dokument.IDPodmiotu = faktura.Dokument.IDPodmiotu;
			hk.Dokument.IDKontrahenta = faktura.Dokument.IDKontrahenta;
			hk.Dokument.NabywcaNazwa = faktura.Dokument.NabywcaNazwa;
			hk.Dokument.NabywcaAdres = faktura.Dokument.NabywcaAdres;
			hk.Dokument.NabywcaNIP = faktura.Dokument.NabywcaNIP;
			hk.Dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
			hk.Dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;
			hk.Dokument.SprzedawcaNIP = podmiot.DoDrukuNip;
			hk.Dokument.DataWystawienia = System.DateTime.Today;
			hk.Dokument.DataSprzedazy = System.DateTime.Today;
			// Keeps the source's payment term length rather than its dates. The gap between the
			// source's due date and sale date is added to today, so a 10-day gap gives today + 10.
			// TimeSpan.Days drops partial days, and the result goes before today if the source's
			// due date preceded its sale date.
			hk.Dokument.DataTerminZaplaty = System.DateTime.Today.AddDays((double)(faktura.Dokument.DataTerminZaplaty - faktura.Dokument.DataSprzedazy).Days);
			hk.Dokument.SposobZaplaty = faktura.Dokument.SposobZaplaty;
			hk.Dokument.Informacje = faktura.Dokument.Informacje;
			hk.Dokument.Oznaczenie = faktura.Dokument.Oznaczenie;
			hk.Dokument.NumerKonta = faktura.Dokument.NumerKonta;
			// The place of issue is copied from the source, not from the entity's Miejscowosc as
			// in the other overloads.
			hk.Dokument.MiejsceWystawienia = faktura.Dokument.MiejsceWystawienia;
			hk.Dokument.DokumentWystawil = faktura.Dokument.DokumentWystawil;
			hk.Dokument.DokumentOdebral = faktura.Dokument.DokumentOdebral;
			hk.Dokument.WalutaSymbol = faktura.Dokument.WalutaSymbol;
			hk.Dokument.WalutaKurs = faktura.Dokument.WalutaKurs;
			hk.Dokument.LiczOdCenBrutto = faktura.Dokument.LiczOdCenBrutto;
			// The paid amount is copied even though DokumentZaplacony is reset to false a few
			// lines below.
			hk.Dokument.WartoscZaplacona = faktura.Dokument.WartoscZaplacona;
			base.IsDocumentReadOnly = false;
			hk.Dokument.DokumentWydrukowany = false;
			hk.Dokument.DokumentWyslanyMailem = false;
			hk.Dokument.DokumentZamkniety = false;
			hk.Dokument.PonaglenieWyslane = false;
			hk.Dokument.DokumentZaplacony = false;
			hk.Dokument.DCDate = System.DateTime.Now;
			hk.Dokument.DMDate = System.DateTime.Now;
			hk.Dokument.DCUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
			hk.Dokument.DMUserName = BaseClasses.CCommonSettings.CurrentUserProfile.Nazwa;
			// The templates come from the source invoice instead of the default settings.
			hk.Dokument.SzablonID = faktura.Dokument.SzablonID;
			hk.Dokument.SzablonEtykietID = faktura.Dokument.SzablonEtykietID;
			hk.Dokument.DrukTytul = faktura.Dokument.DrukTytul;
			hk.Dokument.DrukTytulDataDostawy = faktura.Dokument.DrukTytulDataDostawy;
			hk.Dokument.DrukKodQRPlatnosc = faktura.Dokument.DrukKodQRPlatnosc;
			hk.Dokument.DrukPrzeliczKwotyNB = faktura.Dokument.DrukPrzeliczKwotyNB;
			hk.Dokument.DrukPrzeliczKwotyVAT = faktura.Dokument.DrukPrzeliczKwotyVAT;
			hk.Dokument.DrukFormularzPrzelewu = faktura.Dokument.DrukFormularzPrzelewu;
			hk.Dokument.SplitPayment = faktura.Dokument.SplitPayment;
			hk.Dokument.GuidLiniiNumeracji = faktura.Dokument.GuidLiniiNumeracji;
			hb.WczytajNumeracje<DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.CFakturaProforma>(hk.Dokument);
			g();
			base.Text = "Edycja faktury proforma nr: " + faktura.Dokument.NrDokumentu;
		}

		/// <summary>
		/// Metoda kopiuje pola dodatkowe z faktury proforma.
		/// </summary>
		/// <param name="faktura">Faktura proforma.</param>
		private void KopiujPolaDodatkowe(FakturaProforma faktura)
		{
			// Custom fields are copied from faktura onto hk first. The dictionary fill afterwards
			// is therefore given hk already holding the copied values, together with hw.
			DokumentPolaDodatkoweHelper.CopyCustomFieldsFrom<DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.CFakturaProforma>(hk, faktura);
			DokumentPolaDodatkoweHelper.FillCustomFieldsDictionary<DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.CFakturaProforma>(hk, hw);
		}

		/// <summary>
		/// Metoda inicjalizuje dane dokumentu na podstawie zlecenia.
		/// </summary>
		/// <param name="zlecenie">Zlecenie.</param>
		private void InicjalizujPozycje(DatabaseLibraries.DatabaseObjectProvider.Zlecenia.Zlecenie zlecenie)
		{
			// The row count is set to the source's item count before the loop writes I[0] to
			// I[Count-1]. With no items the loop does not run, and only the recalculation happens.
			I.LiczbaWierszy = zlecenie.Pozycje.Count;
			for (int i = 0; i < zlecenie.Pozycje.Count; i++)
			{
				I[i].NumeryId.IdMagazynu = zlecenie.Pozycje[i].IdMagazynu;
				// A missing material ID becomes -1.
				I[i].NumeryId.IdMaterialu = zlecenie.Pozycje[i].IdMaterialu ?? -1;
				// The job, WZ and WWZ links are all set to -1, not to IDs from the source.
				I[i].NumeryId.IdZlecenia = -1;
				I[i].NumeryId.IdWZ = -1;
				I[i].NumeryId.IdWWZ = -1;
				I[i].NazwaTowaru = zlecenie.Pozycje[i].NazwaTowaru;
				// Of the two InicjalizujPozycje overloads, only this one copies the item
				// description (OpisTowaru).
				I[i].OpisTowaru = zlecenie.Pozycje[i].OpisTowaru;
				I[i].KodTowaru = zlecenie.Pozycje[i].KodTowaru;
				I[i].KodGTU = zlecenie.Pozycje[i].KodGTU;
				I[i].KodPKWiU = zlecenie.Pozycje[i].KodPKWiU;
				I[i].KodCN = zlecenie.Pozycje[i].KodCN;
				// Both net and gross prices are copied as stored in the source. The row values are
				// recomputed only after the loop.
				I[i].CenaNetto = zlecenie.Pozycje[i].CenaNetto;
				I[i].CenaBrutto = zlecenie.Pozycje[i].CenaBrutto;
				I[i].Ilosc = zlecenie.Pozycje[i].Ilosc;
				I[i].VAT = zlecenie.Pozycje[i].VAT;
				I[i].Rabat = zlecenie.Pozycje[i].Rabat;
				I[i].Jednostka = zlecenie.Pozycje[i].Jednostka;
			}
			// Recalculation runs once, after every row is filled, and not per row.
			I.PrzeliczWszystko();
		}

		/// <summary>
		/// Metoda inicjalizuje dane dokumentu na podstawie zamowienie pos.
		/// </summary>
		/// <param name="zamowienie">Zamowienie POS.</param>
		private void InicjalizujPozycje(ZamowieniePS zamowienie)
		{
			I.LiczbaWierszy = zamowienie.Pozycje.Count;
			I.Zaplacono = zamowienie.Dokument.Zaplacono;
			for (int i = 0; i < zamowienie.Pozycje.Count; i++)
			{
				I[i].NumeryId.IdMagazynu = zamowienie.Pozycje[i].IdMagazynu;
				// A missing material ID becomes -1, as in the job overload.
				I[i].NumeryId.IdMaterialu = zamowienie.Pozycje[i].IdMaterialu ?? -1;
				// The link IDs are set to -1 here too, so the rows keep no reference to other
				// documents.
				I[i].NumeryId.IdZlecenia = -1;
				I[i].NumeryId.IdWZ = -1;
				I[i].NumeryId.IdWWZ = -1;
				I[i].NazwaTowaru = zamowienie.Pozycje[i].NazwaTowaru;
				I[i].KodTowaru = zamowienie.Pozycje[i].KodTowaru;
				I[i].KodGTU = zamowienie.Pozycje[i].KodGTU;
				I[i].KodPKWiU = zamowienie.Pozycje[i].KodPKWiU;
				I[i].KodCN = zamowienie.Pozycje[i].KodCN;
				I[i].CenaNetto = zamowienie.Pozycje[i].CenaNetto;
				I[i].CenaBrutto = zamowienie.Pozycje[i].CenaBrutto;
				I[i].Ilosc = zamowienie.Pozycje[i].Ilosc;
				I[i].VAT = zamowienie.Pozycje[i].VAT;
				I[i].Rabat = zamowienie.Pozycje[i].Rabat;
				I[i].Jednostka = zamowienie.Pozycje[i].Jednostka;
			}
			// All totals are recalculated once, after the last row has been copied.
			I.PrzeliczWszystko();
		}
	}
}
