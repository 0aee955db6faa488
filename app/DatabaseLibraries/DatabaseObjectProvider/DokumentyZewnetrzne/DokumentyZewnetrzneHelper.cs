/*
 * Turns an incoming external document (DokumentZewnetrzny) into a saved sales invoice, pro forma,
 * bill (Rachunek), service order (Zlecenie) or advance invoice (FakturaZaliczkowa), and returns a
 * short summary of what was stored. UtworzDokument picks a builder by document kind. Each builder
 * converts the header, then the rows, then recalculates with Przelicz and saves. Header conversion
 * finds or creates the counterparty, picks the issuing entity (podmiot) and normalises the
 * currency. Sales invoices may also produce a cash receipt (KP) and a stock issue (WZ). Advance
 * invoices first save an order (zamówienie) and then record their payment against it.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne;
using DatabaseLibraries.DatabaseObjectProvider.FakturyProforma;
using DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.DokumentKPKW;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using DatabaseLibraries.DatabaseObjectProvider.Zlecenia;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne
{
  /// <summary>
  /// Stateless entry point for external documents; every helper here is a private static or
  /// extension method reached from UtworzDokument.
  /// </summary>
  public static class DokumentyZewnetrzneHelper
  {
    /// <summary>
    /// Dispatches on the external kind, runs the matching builder (which saves to the database),
    /// and copies number, buyer name, ID and Guid from the saved result into a new
    /// InstancjaDokumentu. For example, a Rachunek source yields RodzajDokumentu.Rachunek with the
    /// name "Rachunek" and the bill's own number and ID.
    /// </summary>
    public static InstancjaDokumentu UtworzDokument(DokumentZewnetrzny dokument)
    {
      InstancjaDokumentu id = new InstancjaDokumentu();

      // Each branch reads its summary fields from the object the builder returns, so the values
      // are those after saving, not those of the source.
      if (dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.FakturaSprzedazy)
      {
        Faktura faktura = UtworzFakturaSprzedazy(dokument);

        id.RodzajDokumentu = RodzajDokumentu.FakturaSprzedazy;
        id.Nazwa = "Faktura sprzedazy";
        id.NrDokumentu = faktura.Dokument.NrDokumentu;
        id.NazwaKontrahenta = faktura.Dokument.NabywcaNazwa;
        id.ID = faktura.Dokument.ID;
        id.Guid = faktura.Dokument.Guid;
      }
      else if (dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.FakturaProforma)
      {
        FakturaProforma fakturaProforma = UtworzFakturaProforma(dokument);

        id.RodzajDokumentu = RodzajDokumentu.FakturaProforma;
        id.Nazwa = "Faktura proforma";
        id.NrDokumentu = fakturaProforma.Dokument.NrDokumentu;
        id.NazwaKontrahenta = fakturaProforma.Dokument.NabywcaNazwa;
        id.ID = fakturaProforma.Dokument.ID;
        id.Guid = fakturaProforma.Dokument.Guid;
      }
      else if (dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.Rachunek)
      {
        Rachunek rachunek = UtworzRachunek(dokument);

        id.RodzajDokumentu = RodzajDokumentu.Rachunek;
        id.Nazwa = "Rachunek";
        id.NrDokumentu = rachunek.Dokument.NrDokumentu;
        id.NazwaKontrahenta = rachunek.Dokument.NabywcaNazwa;
        id.ID = rachunek.Dokument.ID;
        id.Guid = rachunek.Dokument.Guid;
      }
      else if (dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.Zlecenie)
      {
        Zlecenie zlecenie = UtworzZlecenieSerwisowe(dokument);

        id.RodzajDokumentu = RodzajDokumentu.Zlecenie;
        id.Nazwa = "Zlecenie serwisowe";
        id.NrDokumentu = zlecenie.Dokument.NrDokumentu;
        id.NazwaKontrahenta = zlecenie.Dokument.NabywcaNazwa;
        id.ID = zlecenie.Dokument.ID;
        id.Guid = zlecenie.Dokument.Guid;
      }
      else if (dokument.Dokument.RodzajDokumentu == CDokumentZewnetrzny.RodzajDokumentuZewnetrznego.Zaliczka)
      {
        FakturaZaliczkowa faktura = UtworzZaliczke(dokument);

        id.RodzajDokumentu = RodzajDokumentu.FakturaZaliczkowa;
        id.Nazwa = "Faktura zaliczkowa";
        id.NrDokumentu = faktura.Dokument.NrDokumentu;
        id.NazwaKontrahenta = faktura.Dokument.NabywcaNazwa;
        id.ID = faktura.Dokument.ID;
        id.Guid = faktura.Dokument.Guid;
      }
      else
      {
        // Any kind without a branch above fails here before anything is written; the earlier
        // branches have already saved their records by the time they return.
        throw new ArgumentException("Nieznany typ dokumentu: " + dokument.Dokument.RodzajDokumentu);
      }

      return id;
    }

    /// <summary>
    /// Order matters: header then rows, then Przelicz over the filled rows, then save, then the
    /// linked KP and WZ documents, and finally the payment state, which is set only after the cash
    /// document exists.
    /// </summary>
    private static Faktura UtworzFakturaSprzedazy(DokumentZewnetrzny dokumentZewnetrzny)
    {
      Faktura faktura = new Faktura();
      faktura.Dokument.ConvertInstance(dokumentZewnetrzny);
      faktura.Pozycje.ConvertInstance(dokumentZewnetrzny);
      // Recalculation runs after both header and rows are in place, because it works from the row
      // values copied by the row converter.
      faktura.Przelicz();
      Faktura output = Faktura.ZapiszFakture(faktura);
      // Reads WartoscZaplacona, ID and number from the local invoice object rather than from the
      // returned output.
      UtworzDokumentKasowy(faktura.Dokument);
      UtworzDokumentWZ(faktura);
      // Payment state is refreshed by invoice ID as the last step, after any KP for that invoice
      // has been saved.
      Faktura.UstawStanZaplaty(faktura.Dokument.ID);
      return output;
    }

    /// <summary>
    /// Creates one cash receipt for the paid part of a sales invoice, linked to it through
    /// DoFaktury; every other link field is cleared so the receipt points only at this invoice.
    /// </summary>
    private static void UtworzDokumentKasowy(CFakturaSprzedazy faktura)
    {
      // A zero paid amount means no receipt. WartoscZaplacona is non-zero only when the source was
      // flagged Zaplacony; then it equals SumaBruttoPoRabacie, e.g. 123.00 gives a KP of 123.00.
      if (faktura.WartoscZaplacona == 0)
        return;

      DokumentKP dokumentKP = DokumentKP.UtworzNowy();
      dokumentKP.Dokument.IDPodmiotu = faktura.IDPodmiotu;
      dokumentKP.Dokument.GuidLiniiNumeracji = faktura.GuidLiniiNumeracji;
      dokumentKP.Dokument.IDKasy = faktura.IDKasy;
      dokumentKP.Dokument.DataWplaty = faktura.DataWystawienia;
      // The payment date is the invoice issue date, while the creation and audit dates use the
      // current time.
      dokumentKP.Dokument.DataUtworzenia = DateTime.Now;
      dokumentKP.Dokument.DoFaktury = faktura.ID;
      dokumentKP.Dokument.DoKorekty = null;
      dokumentKP.Dokument.DoKorektyZakupu = null;
      dokumentKP.Dokument.DoFakturyZakupu = null;
      dokumentKP.Dokument.DoFakturyMarza = null;
      dokumentKP.Dokument.DoFakturyRR = null;
      dokumentKP.Dokument.DoKoncowej = null;
      dokumentKP.Dokument.DoZaliczki = null;
      dokumentKP.Dokument.DoRachunku = null;
      dokumentKP.Dokument.KtoWystawilID = 0;
      dokumentKP.Dokument.KtoWystawil = faktura.DokumentWystawil;
      dokumentKP.Dokument.KtoWplacilID = faktura.IDKontrahenta;
      dokumentKP.Dokument.KtoWplacil = faktura.DokumentOdebral;
      dokumentKP.Dokument.Wartosc = faktura.WartoscZaplacona;
      dokumentKP.Dokument.SymbolWaluty = faktura.WalutaSymbol;
      // The receipt title is "Wplata tytulem: " followed by the invoice number, e.g. "Wplata
      // tytulem: FS/1".
      dokumentKP.Dokument.TytulWplaty = "Wplata tytulem: " + faktura.NrDokumentu;
      dokumentKP.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonKP;
      dokumentKP.Dokument.Usuniety = false;
      dokumentKP.Dokument.Wydrukowany = false;
      dokumentKP.Dokument.Typ = 0;
      dokumentKP.Dokument.DCDate = DateTime.Now;
      dokumentKP.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
      dokumentKP.Dokument.DCUserName = "System";
      dokumentKP.Dokument.DMDate = DateTime.Now;
      dokumentKP.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
      dokumentKP.Dokument.DMUserName = "System";
      DokumentKP.Zapisz(dokumentKP);
    }

    /// <summary>
    /// Builds a stock issue (WZ) mirroring the invoice rows, linked by DoFaktury, with totals,
    /// currency and people copied from the invoice header.
    /// </summary>
    private static void UtworzDokumentWZ(Faktura faktura)
    {
      // The nullable cast makes a null material ID compare as false, so only rows with a positive
      // material ID count. Rows converted without a material carry -1 and fail this test, and an
      // invoice with only such rows gets no WZ.
      if (!faktura.Pozycje.Any((x => (int?) x.IdMaterialu > 0)))
        return;
      // From here on at least one row exists, which the First call below relies on.
      DokumentWZ dokumentWZ = DokumentWZ.UtworzNowy();
      dokumentWZ.Dokument.GuidLiniiNumeracji = faktura.Dokument.GuidLiniiNumeracji;
      dokumentWZ.Dokument.DataUtworzenia = faktura.Dokument.DataWystawienia;
      dokumentWZ.Dokument.DataUtworzenia = DateTime.Now;
      dokumentWZ.Dokument.DoFaktury = new int?(faktura.Dokument.ID);
      dokumentWZ.Dokument.DokumentWystawil = faktura.Dokument.DokumentWystawil;
      dokumentWZ.Dokument.DokumentOdebral = faktura.Dokument.DokumentOdebral;
      dokumentWZ.Dokument.WartoscNetto = faktura.Dokument.WartoscNetto;
      dokumentWZ.Dokument.WartoscBrutto = faktura.Dokument.WartoscBrutto;
      dokumentWZ.Dokument.WalutaSymbol = faktura.Dokument.WalutaSymbol;
      dokumentWZ.Dokument.WalutaKurs = faktura.Dokument.WalutaKurs;
      dokumentWZ.Dokument.Tytul = "WZ dla faktury: " + faktura.Dokument.NrDokumentu;
      dokumentWZ.Dokument.SzablonWydruku = CCommonSettings.DomyslnySzablonWZ;
      dokumentWZ.Dokument.Usuniety = false;
      dokumentWZ.Dokument.Wydrukowany = false;
      dokumentWZ.Dokument.Typ = 0;
      dokumentWZ.Dokument.DCDate = DateTime.Now;
      dokumentWZ.Dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
      dokumentWZ.Dokument.DCUserName = "System";
      dokumentWZ.Dokument.DMDate = DateTime.Now;
      dokumentWZ.Dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
      dokumentWZ.Dokument.DMUserName = "System";
      // The warehouse for the whole WZ is taken from the first invoice row only, even if later
      // rows name another warehouse.
      dokumentWZ.Dokument.IDMagazynu = faktura.Pozycje.First<PozycjaFaktury>().IdMagazynu;
      // Every invoice row is copied, including rows whose material ID is -1; the filter above only
      // decides whether a WZ is made at all.
      foreach (PozycjaFaktury pozycja in faktura.Pozycje)
      {
        PozycjaWZ pozycjaWz = new PozycjaWZ();
        pozycjaWz.IdMaterialu = pozycja.IdMaterialu;
        pozycjaWz.NazwaTowaru = pozycja.NazwaTowaru;
        pozycjaWz.Jednostka = pozycja.Jednostka;
        pozycjaWz.KodTowaru = pozycja.KodTowaru;
        pozycjaWz.KodGTU = pozycja.KodGTU;
        pozycjaWz.KodPKWiU = pozycja.KodPKWiU;
        pozycjaWz.KodCN = pozycja.KodCN;
        pozycjaWz.Ilosc = pozycja.Ilosc;
        pozycjaWz.CenaNetto = pozycja.CenaNetto;
        pozycjaWz.CenaBrutto = pozycja.CenaBrutto;
        pozycjaWz.CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie;
        pozycjaWz.CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie;
        pozycjaWz.LiczOdCenBrutto = pozycja.LiczOdCenBrutto;
        pozycjaWz.Rabat = pozycja.Rabat;
        pozycjaWz.VAT = pozycja.VAT;
        pozycjaWz.WartoscNetto = pozycja.WartoscNetto;
        pozycjaWz.WartoscBrutto = pozycja.WartoscBrutto;
        pozycjaWz.WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie;
        pozycjaWz.WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie;
        dokumentWZ.Pozycje.Add(pozycjaWz);
      }
      DokumentWZ.Zapisz(dokumentWZ);
    }

    /// <summary>
    /// Jeżeli kontrahent istnieje to zwraca istniejącego,
    /// jeżeli nie to tworzy nowego
    /// </summary>
    private static CKontrahent UtworzKontrahenta(CDokumentZewnetrzny dokument)
    {
      // Lookup precedence: an explicit counterparty ID wins, then the Guid, and only when both are
      // missing is a brand-new counterparty created with a fresh Guid.
      if (dokument.IDKontrahenta.HasValue)
      {
        return UtworzKontrahentaPoId(dokument);
      }
      else
      {
        // A Guid that is not yet known is not an error: a new counterparty is created under that
        // same Guid, so a later document with that Guid finds it.
        if (dokument.KontrahentGuid.HasValue)
        {
          // An existing Guid returns the stored counterparty as is; the address fields in the
          // source are ignored in that case.
          if (KontrahenciHelper.IstniejeKontrahent(dokument.KontrahentGuid.Value))
          {
            return Kontrahent.WczytajKontrahenta(dokument.KontrahentGuid.Value).Dokument;
          }
          else
          {
            // A name is required only when a new record must be created; blank or whitespace-only
            // names throw before anything is saved.
            if (string.IsNullOrWhiteSpace(dokument.KontrahentNazwa))
              throw new Exception("Wymagana jest nazwa kontrahenta.");

            // The audit user ID here is the fixed value 1, not the current user profile used
            // elsewhere in this file.
            return Kontrahent.ZapiszKontrahenta(new Kontrahent()
            {
              Dokument =
            {
              NazwaFirmy = dokument.KontrahentNazwa,
              Nip = dokument.KontrahentNip,
              Miejscowosc = dokument.KontrahentMiejscowosc,
              Kod = dokument.KontrahentKodPocztowy,
              Ulica = dokument.KontrahentUlica,
              NrDomu = dokument.KontrahentNumer,
              Panstwo = dokument.KontrahentPanstwo,
              Email1 = dokument.KontrahentEmail,
              Guid = dokument.KontrahentGuid.Value,
              DCDate = DateTime.Now,
              DCUserID = 1,
              DCUserName = "System",
              DMDate = DateTime.Now,
              DMUserID = 1,
              DMUserName = "System"
            }
            }).Dokument;
          }
        }
        else
        {
          // Same name rule as the Guid path: a counterparty with neither ID nor Guid can be
          // created only from a non-blank name.
          if (string.IsNullOrWhiteSpace(dokument.KontrahentNazwa))
            throw new Exception("Wymagana jest nazwa kontrahenta.");

          // Guid.NewGuid gives each unnamed-Guid counterparty its own identity, so two such
          // documents with the same name create two records.
          return Kontrahent.ZapiszKontrahenta(new Kontrahent()
          {
            Dokument =
            {
              NazwaFirmy = dokument.KontrahentNazwa,
              Nip = dokument.KontrahentNip,
              Miejscowosc = dokument.KontrahentMiejscowosc,
              Kod = dokument.KontrahentKodPocztowy,
              Ulica = dokument.KontrahentUlica,
              NrDomu = dokument.KontrahentNumer,
              Panstwo = dokument.KontrahentPanstwo,
              Email1 = dokument.KontrahentEmail,
              Guid = Guid.NewGuid(),
              DCDate = DateTime.Now,
              DCUserID = 1,
              DCUserName = "System",
              DMDate = DateTime.Now,
              DMUserID = 1,
              DMUserName = "System"
            }
          }).Dokument;
        }
      }
    }

    /// <summary>
    /// Same header, rows, Przelicz, save sequence as the sales invoice, but with no cash receipt,
    /// no WZ and no payment-state update.
    /// </summary>
    private static FakturaProforma UtworzFakturaProforma(DokumentZewnetrzny dokumentZewnetrzny)
    {
      FakturaProforma faktura = new FakturaProforma();
      faktura.Dokument.ConvertInstance(dokumentZewnetrzny);
      faktura.Pozycje.ConvertInstance(dokumentZewnetrzny);
      faktura.Przelicz();
      return FakturaProforma.ZapiszFakture(faktura);
    }

    /// <summary>
    /// Bill builder: header and rows are converted, then recalculated and saved; the row converter
    /// for bills forces the VAT rate and gross pricing.
    /// </summary>
    private static Rachunek UtworzRachunek(DokumentZewnetrzny dokumentZewnetrzny)
    {
      Rachunek rachunek = new Rachunek();
      rachunek.Dokument.ConvertInstance(dokumentZewnetrzny);
      rachunek.Pozycje.ConvertInstance(dokumentZewnetrzny);
      rachunek.Przelicz();
      return Rachunek.ZapiszRachunek(rachunek);
    }

    /// <summary>
    /// Only the header is converted here. Its converter saves an order with the rows, so the
    /// advance invoice itself receives no rows from the source.
    /// </summary>
    private static FakturaZaliczkowa UtworzZaliczke(DokumentZewnetrzny dokumentZewnetrzny)
    {
      FakturaZaliczkowa faktura = new FakturaZaliczkowa();
      // This call already writes the counterparty (if new) and the order to the database before
      // the invoice is saved.
      faktura.Dokument.ConvertInstance(dokumentZewnetrzny);

      // The saved invoice replaces the local one, so the KP below reads the ID and number assigned
      // on save.
      faktura = FakturaZaliczkowa.ZapiszFakture(faktura);

      // The advance is always recorded as received: a KP for ZaliczkaBrutto is saved
      // unconditionally, linked through DoZaliczki, with today's date as the payment date.
      DokumentKP.Zapisz(new DokumentKP
      {
        Dokument = {
          DataUtworzenia = DateTime.Now,
          DataWplaty = DateTime.Now.Date,
          DoZaliczki = faktura.Dokument.ID,
          DCUserName = "System",
          DMUserName = "System",
          IDKasy = faktura.Dokument.IDKasy,
          IDPodmiotu = faktura.Dokument.IDPodmiotu,
          GuidLiniiNumeracji = faktura.Dokument.GuidLiniiNumeracji,
          KtoWplacilID = faktura.Dokument.IDKontrahenta,
          SzablonWydruku = CCommonSettings.DomyslnySzablonKP,
          KursWaluty = faktura.Dokument.WalutaKurs,
          SymbolWaluty = faktura.Dokument.WalutaSymbol,
          Wartosc = faktura.Dokument.ZaliczkaBrutto,
          TytulWplaty = "Otrzymano zaliczkę: " + faktura.Dokument.NrDokumentu
        }
      });

      // After the receipt exists, the payment state of the linked order is updated via its Guid;
      // the using block disposes the helper once the call returns.
      using (NavBDFakZalZamowienie navBDFakZalZamowienie = new NavBDFakZalZamowienie())
      {
        navBDFakZalZamowienie.UstawStanZaplaty(faktura.Dokument.Zamowienie.Guid);
      }

      return faktura;
    }

    /// <summary>
    /// Service order builder following the same convert, recalculate, save sequence as the bill.
    /// </summary>
    private static Zlecenie UtworzZlecenieSerwisowe(DokumentZewnetrzny dokumentZewnetrzny)
    {
      Zlecenie zlecenie = new Zlecenie();
      zlecenie.Dokument.ConvertInstance(dokumentZewnetrzny);
      zlecenie.Pozycje.ConvertInstance(dokumentZewnetrzny);
      zlecenie.Przelicz();
      return Zlecenie.ZapiszZlecenie(zlecenie);
    }

    /// <summary>
    /// Jeżeli kontrahent istnieje to zwraca istniejącego,
    /// jeżeli nie to tworzy nowego
    /// </summary>
    private static CKontrahent UtworzKontrahentaPoId(CDokumentZewnetrzny dokument)
    {
      // Called only after the caller checked HasValue, so this guard restates the precondition for
      // direct use.
      if (dokument.IDKontrahenta == null)
        throw new ArgumentNullException("Kontrahent nie może mieć ID równego null.");

      var idKontrahenta = dokument.IDKontrahenta.Value;

      // An existing ID returns the stored record; otherwise a new counterparty is built from the
      // source fields without the blank-name check used in UtworzKontrahenta.
      if (KontrahenciHelper.IstniejeKontrahent(idKontrahenta))
      {
        return Kontrahent.WczytajKontrahenta(idKontrahenta).Dokument;
      }
      else
      {
        // The new object's default Guid is kept when the source supplies none, because of the ??
        // fallback below.
        Kontrahent kontrahent = new Kontrahent();
        kontrahent.Dokument.NazwaFirmy = dokument.KontrahentNazwa;
        kontrahent.Dokument.Nip = dokument.KontrahentNip;
        kontrahent.Dokument.Miejscowosc = dokument.KontrahentMiejscowosc;
        kontrahent.Dokument.Kod = dokument.KontrahentKodPocztowy;
        kontrahent.Dokument.Ulica = dokument.KontrahentUlica;
        kontrahent.Dokument.NrDomu = dokument.KontrahentNumer;
        kontrahent.Dokument.Panstwo = dokument.KontrahentPanstwo;
        kontrahent.Dokument.Email1 = dokument.KontrahentEmail;
        // A supplied Guid overrides the default, so the record can later be found by Guid as well.
        kontrahent.Dokument.Guid = dokument.KontrahentGuid ?? kontrahent.Dokument.Guid;
        kontrahent = Kontrahent.ZapiszKontrahenta(kontrahent);

        return kontrahent.Dokument;
      }
    }

    /// <summary>
    /// Runs the shared header conversion first and then sets pro forma fields, so the values below
    /// win over the shared defaults such as WartoscZaplacona = 0.
    /// </summary>
    private static void ConvertInstance(this CFakturaProforma dokument, DokumentZewnetrzny zrodlo)
    {
      dokument.ConvertInstance(zrodlo.Dokument);

      // The due date is today's date (time removed) plus ZaplataDni; 14 days gives a date two
      // weeks from today.
      dokument.DataTerminZaplaty = DateTime.Now.Date.AddDays(zrodlo.Dokument.ZaplataDni);
      dokument.LiczOdCenBrutto = zrodlo.Dokument.LiczOdCenBrutto;
      dokument.StanZaplaty = 0; // 0 - brak zapłaty
      dokument.PozostaloDoZaplaty = zrodlo.Licznik.DoZaplaty;
      dokument.WartoscNetto = zrodlo.Licznik.SumaNettoPoRabacie;
      dokument.WartoscBrutto = zrodlo.Licznik.SumaBruttoPoRabacie;
      // Paid amount is all or nothing: the whole discounted gross total when Zaplacony is set,
      // otherwise 0.
      dokument.WartoscZaplacona = zrodlo.Dokument.Zaplacony ? zrodlo.Licznik.SumaBruttoPoRabacie : 0;

      // wartości pobrane z ustawień
      dokument.DrukKodQRPlatnosc = true;
      dokument.DrukPrzeliczKwotyVAT = true;
      dokument.SzablonID = CCommonSettings.DomyslnySzablonFP;
      dokument.DrukTytul = CCommonSettings.TytulDokumentuProforma;
      dokument.DrukTytulDataDostawy = CCommonSettings.TytulDataDostawy;
    }

    /// <summary>
    /// Service orders reuse the shared header conversion, then set the creation date and a
    /// completion deadline of today plus ZaplataDni days.
    /// </summary>
    private static void ConvertInstance(this Zlecenia.CZlecenie dokument, DokumentZewnetrzny zrodlo)
    {
      dokument.ConvertInstance(zrodlo.Dokument);

      dokument.DataUtworzenia = DateTime.Now.Date;
      dokument.TerminRealizacji = DateTime.Now.Date.AddDays(zrodlo.Dokument.ZaplataDni);
      dokument.LiczOdCenBrutto = zrodlo.Dokument.LiczOdCenBrutto;
      dokument.WartoscNetto = zrodlo.Licznik.SumaNettoPoRabacie;
      dokument.WartoscBrutto = zrodlo.Licznik.SumaBruttoPoRabacie;
      dokument.WartoscZaplacona = zrodlo.Dokument.Zaplacony ? zrodlo.Licznik.SumaBruttoPoRabacie : 0;

      // Template 0 is set directly instead of a value from CCommonSettings.
      dokument.SzablonID = 0;
    }

    /// <summary>
    /// Bills take no net total and no LiczOdCenBrutto from the source here; the rows are forced to
    /// gross pricing by their own converter.
    /// </summary>
    private static void ConvertInstance(this CRachunek dokument, DokumentZewnetrzny zrodlo)
    {
      dokument.ConvertInstance(zrodlo.Dokument);

      dokument.DataTerminZaplaty = DateTime.Now.Date.AddDays(zrodlo.Dokument.ZaplataDni);
      dokument.StanZaplaty = 0; // 0 - brak zapłaty
      dokument.PozostaloDoZaplaty = zrodlo.Licznik.DoZaplaty;
      dokument.WartoscBrutto = zrodlo.Licznik.SumaBruttoPoRabacie;
      dokument.WartoscZaplacona = zrodlo.Dokument.Zaplacony ? zrodlo.Licznik.SumaBruttoPoRabacie : 0;

      // wartości pobrane z ustawień
      dokument.DrukKodQRPlatnosc = true;
      dokument.DrukPrzeliczKwotyVAT = true;
      dokument.SzablonID = CCommonSettings.DomyslnySzablonRA;
      dokument.DrukTytul = CCommonSettings.TytulDokumentuRachunek;
    }

    /// <summary>
    /// Sales invoice header: shared conversion first, then due date, totals, payment state and
    /// print settings.
    /// </summary>
    private static void ConvertInstance(this CFakturaSprzedazy dokument, DokumentZewnetrzny zrodlo)
    {
      // The shared step resolves the counterparty and entity, so a new counterparty may be saved
      // here even if a later step fails.
      dokument.ConvertInstance(zrodlo.Dokument);

      dokument.DataTerminZaplaty = DateTime.Now.Date.AddDays(zrodlo.Dokument.ZaplataDni);
      dokument.LiczOdCenBrutto = zrodlo.Dokument.LiczOdCenBrutto;
      dokument.StanZaplaty = 0; // 0 - brak zapłaty
      dokument.PozostaloDoZaplaty = zrodlo.Licznik.DoZaplaty;
      dokument.WartoscNetto = zrodlo.Licznik.SumaNettoPoRabacie;
      dokument.WartoscBrutto = zrodlo.Licznik.SumaBruttoPoRabacie;
      // This value decides in UtworzDokumentKasowy whether a KP is created; for example, an unpaid
      // source gives 0 and no receipt.
      dokument.WartoscZaplacona = zrodlo.Dokument.Zaplacony ? zrodlo.Licznik.SumaBruttoPoRabacie : 0;

      // wartości pobrane z ustawień
      dokument.DrukKodQRPlatnosc = true;
      dokument.DrukPrzeliczKwotyVAT = true;
      dokument.DrukTytul = CCommonSettings.TytulDokumentuFaktura;
      dokument.DrukTytulDataDostawy = CCommonSettings.TytulDataDostawy;
      dokument.SzablonID = CCommonSettings.DomyslnySzablonFS;
    }

    /// <summary>
    /// Builds the advance invoice header without the shared converter: it resolves counterparty and
    /// entity, saves a new order holding all source rows, and then links the invoice to the saved
    /// order.
    /// </summary>
    private static void ConvertInstance(this CFakturaZaliczkowa dokument, DokumentZewnetrzny zrodlo)
    {
      // Counterparty and entity are resolved once and reused for both the order and the invoice,
      // so both show the same seller and buyer.
      var kontrahent = UtworzKontrahenta(zrodlo.Dokument);
      var podmiot = PobierzPodmiot(zrodlo.Dokument);

      // The order carries the totals and rows; the advance invoice refers to it through Zamowienie
      // and GuidZamowienia.
      CZamowienie zamowienie = new CZamowienie();

      zamowienie.DCDate = DateTime.Now;
      zamowienie.DCUserID = CCommonSettings.CurrentUserProfile.Id;
      zamowienie.DCUserName = "System";
      zamowienie.DMDate = DateTime.Now;
      zamowienie.DMUserID = CCommonSettings.CurrentUserProfile.Id;
      zamowienie.DMUserName = "System";
      zamowienie.IDKontrahenta = kontrahent.Id;
      zamowienie.IDPodmiotu = podmiot.ID;
      zamowienie.IDOdbiorcy = null;
      // A missing cash register ID falls back to 1, as in the other header converters.
      zamowienie.IDKasy = zrodlo.Dokument.IDKasy ?? 1;
      zamowienie.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
      zamowienie.SprzedawcaAdres = podmiot.DoDrukuAdres;
      zamowienie.SprzedawcaNIP = podmiot.DoDrukuNip;
      zamowienie.NabywcaNazwa = kontrahent.DoDrukuNazwa;
      zamowienie.NabywcaAdres = kontrahent.DoDrukuAdres;
      zamowienie.NabywcaNIP = kontrahent.DoDrukuNip;
      zamowienie.NrZamowienia = "";
      zamowienie.DataWystawienia = DateTime.Now.Date;
      zamowienie.TerminZaplaty = DateTime.Now.Date.AddDays(zrodlo.Dokument.ZaplataDni).Date;
      zamowienie.ZamowienieWystawil = zrodlo.Dokument.DokumentWystawil;
      zamowienie.ZamowienieOdebral = zrodlo.Dokument.DokumentOdebral;
      zamowienie.SposobZaplaty = zrodlo.Dokument.ZaplataSposob;

      // A currency that WalutaObca reports as foreign keeps the source rate and symbol; otherwise
      // the order is fixed to rate 1.0 and PLN.
      if (BaseClasses.Helpers.Waluty.WalutaObca(zrodlo.Dokument.WalutaSymbol))
      {
        zamowienie.WalutaKurs = zrodlo.Dokument.WalutaKurs;
        zamowienie.WalutaSymbol = zrodlo.Dokument.WalutaSymbol;
      }
      else
      {
        zamowienie.WalutaKurs = (decimal)1.0;
        zamowienie.WalutaSymbol = "PLN";
      }

      zamowienie.WartoscNetto = zrodlo.Licznik.SumaNettoPoRabacie;
      zamowienie.WartoscBrutto = zrodlo.Licznik.SumaBruttoPoRabacie;
      zamowienie.WartoscZaplacona = 0;
      zamowienie.LiczOdCenBrutto = zrodlo.Dokument.LiczOdCenBrutto;

      // Two decimal places, the same value set on every header in this file.
      zamowienie.LiczbaMiejscPP = 2;

      zamowienie.RachunekNazwaBanku = zrodlo.Dokument.NazwaBanku;
      zamowienie.RachunekNumerKonta = zrodlo.Dokument.NumerKonta;
      zamowienie.RachunekNumerKontaVAT = "";
      zamowienie.RachunekSWIFT = "";
      zamowienie.SzablonID = CCommonSettings.DomyslnySzablonZALZAM;

      // Each source row is copied through the shared row converter, then extended with order-only
      // fields.
      foreach (var p in zrodlo.Pozycje)
      {
        CZamowieniePozycja z = new CZamowieniePozycja();
        p.ConvertInstance(z);

        // CzyTowar is an int here: 1 for a positive material ID, 0 for null, zero or negative.
        z.CzyTowar = p.IdMaterialu > 0 ? 1 : 0;
        z.IdMagazynu = p.IdMagazynu ?? 1;
        z.IdMaterialu = p.IdMaterialu ?? -1;
        z.KodGTU = p.KodGTU;
        z.KodPKWiU = p.KodPKWiU;
        z.KodCN = p.KodCN;
        z.LiczOdCenBrutto = p.LiczOdCenBrutto;

        zamowienie.Pozycje.Add(z);
      }

      // The order is saved now and the returned object is kept, so its Guid is the one stored in
      // the database.
      dokument.Zamowienie = FakturyZaliczkowe.Zamowienie.ZapiszZamowienie(zamowienie);

      // ID -1 and NrKolejny 1 are set before saving; the number itself comes straight from the
      // source Numer.
      dokument.ID = -1;
      dokument.Guid = zrodlo.Dokument.Guid;
      dokument.GuidZamowienia = dokument.Zamowienie.Guid;
      dokument.NrKolejny = 1;
      dokument.NrDokumentu = zrodlo.Dokument.Numer;

      dokument.IDKontrahenta = kontrahent.Id;
      dokument.IDPodmiotu = podmiot.ID;
      dokument.DCDate = DateTime.Now;
      dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
      dokument.DCUserName = "System";
      dokument.DMDate = DateTime.Now;
      dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
      dokument.DMUserName = "System";
      dokument.DataWystawienia = DateTime.Now.Date;
      dokument.DataTerminZaplaty = DateTime.Now.Date.AddDays(zrodlo.Dokument.ZaplataDni);
      dokument.DataSprzedazy = null;
      dokument.DataZaliczki = dokument.DataTerminZaplaty;
      dokument.SposobZaplaty = zrodlo.Dokument.ZaplataSposob;
      // The advance is marked with state 4 and nothing left to pay, consistent with the KP that
      // UtworzZaliczke always writes.
      dokument.StanZaplaty = 4; // 4 - zapłacony
      dokument.PozostaloDoZaplaty = 0;
      dokument.ZaliczkaBrutto = zrodlo.Dokument.ZaliczkaBrutto;
      dokument.DokumentOdebral = zrodlo.Dokument.DokumentOdebral;
      dokument.DokumentWystawil = zrodlo.Dokument.DokumentWystawil;
      dokument.IDFlagi = zrodlo.Dokument.IDFlagi;
      dokument.IDKasy = zrodlo.Dokument.IDKasy ?? 1;
      dokument.LiczbaMiejscPP = 2;
      dokument.MiejsceWystawienia = zrodlo.Dokument.MiejsceWystawienia;
      dokument.NazwaBanku = zrodlo.Dokument.NazwaBanku;
      dokument.NumerKonta = zrodlo.Dokument.NumerKonta;
      dokument.RachunekNazwaBanku = zrodlo.Dokument.NazwaBanku;
      dokument.RachunekNumerKonta = zrodlo.Dokument.NumerKonta;
      dokument.WartoscZaplacona = 0;
      dokument.Informacje = zrodlo.Dokument.Uwagi;

      // These plain copies are overwritten by the currency block below whenever the symbol is not
      // foreign.
      dokument.WalutaSymbol = zrodlo.Dokument.WalutaSymbol;
      dokument.WalutaKurs = zrodlo.Dokument.WalutaKurs;
      dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
      dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;
      dokument.SprzedawcaNIP = podmiot.DoDrukuNip;
      dokument.NabywcaNazwa = kontrahent.DoDrukuNazwa;
      dokument.NabywcaAdres = kontrahent.DoDrukuAdres;
      dokument.NabywcaNIP = kontrahent.DoDrukuNip;

      // Same currency rule as the order above, so invoice and order agree on symbol and rate.
      if (BaseClasses.Helpers.Waluty.WalutaObca(zrodlo.Dokument.WalutaSymbol))
      {
        dokument.WalutaKurs = zrodlo.Dokument.WalutaKurs;
        dokument.WalutaSymbol = zrodlo.Dokument.WalutaSymbol;
      }
      else
      {
        dokument.WalutaKurs = (decimal)1.0;
        dokument.WalutaSymbol = "PLN";
      }

      dokument.SzablonID = CCommonSettings.DomyslnySzablonFZ;
    }

    /// <summary>
    /// Shared header conversion for document types built on DokumentKupnaSprzedazyBase:
    /// counterparty, entity, numbering line, Guid, dates, bank data and currency. Specific
    /// converters call it first and then override what differs.
    /// </summary>
    private static void ConvertInstance(this DokumentKupnaSprzedazyBase dokument, CDokumentZewnetrzny zrodlo)
    {
      var kontrahent = UtworzKontrahenta(zrodlo);
      var podmiot = PobierzPodmiot(zrodlo);

      // Number and Guid come unchanged from the source, so the source decides the identity of the
      // saved document.
      dokument.NrDokumentu = zrodlo.Numer;
      dokument.IDKontrahenta = kontrahent.Id;
      dokument.IDPodmiotu = podmiot.ID;
      dokument.GuidLiniiNumeracji = zrodlo.GuidLiniiNumeracji;
      dokument.Guid = zrodlo.Guid;
      dokument.DCDate = DateTime.Now;
      dokument.DCUserID = CCommonSettings.CurrentUserProfile.Id;
      dokument.DCUserName = "System";
      dokument.DMDate = DateTime.Now;
      dokument.DMUserID = CCommonSettings.CurrentUserProfile.Id;
      dokument.DMUserName = "System";
      dokument.DataSprzedazy = DateTime.Now.Date;
      dokument.DataWystawienia = DateTime.Now.Date;
      dokument.DokumentOdebral = zrodlo.DokumentOdebral;
      dokument.DokumentWystawil = zrodlo.DokumentWystawil;
      dokument.IDFlagi = zrodlo.IDFlagi;
      dokument.IDKasy = zrodlo.IDKasy ?? 1;
      dokument.LiczbaMiejscPP = 2;
      dokument.MiejsceWystawienia = zrodlo.MiejsceWystawienia;
      dokument.SplitPayment = zrodlo.SplitPayment;
      dokument.NazwaBanku = zrodlo.NazwaBanku;
      dokument.NumerKonta = zrodlo.NumerKonta;
      dokument.RachunekNazwaBanku = zrodlo.NazwaBanku;
      dokument.RachunekNumerKonta = zrodlo.NumerKonta;
      dokument.SposobZaplaty = zrodlo.ZaplataSposob;
      // Zero is the default here; the sales invoice, pro forma and bill converters replace it
      // afterwards from the Zaplacony flag.
      dokument.WartoscZaplacona = 0;
      dokument.Informacje = zrodlo.Uwagi;

      dokument.WalutaSymbol = zrodlo.WalutaSymbol;
      dokument.WalutaKurs = zrodlo.WalutaKurs;
      dokument.SprzedawcaNazwa = podmiot.DoDrukuNazwa;
      dokument.SprzedawcaAdres = podmiot.DoDrukuAdres;
      dokument.SprzedawcaNIP = podmiot.DoDrukuNip;
      dokument.NabywcaNazwa = kontrahent.DoDrukuNazwa;
      dokument.NabywcaAdres = kontrahent.DoDrukuAdres;
      dokument.NabywcaNIP = kontrahent.DoDrukuNip;

      // The check reads the symbol just copied from the source, so it tests the same value as the
      // other converters. For example, a non-foreign symbol ends up as PLN at rate 1.0 whatever
      // rate the source sent.
      if (BaseClasses.Helpers.Waluty.WalutaObca(dokument.WalutaSymbol))
      {
        dokument.WalutaKurs = zrodlo.WalutaKurs;
        dokument.WalutaSymbol = zrodlo.WalutaSymbol;
      }
      else
      {
        dokument.WalutaKurs = (decimal)1.0;
        dokument.WalutaSymbol = "PLN";
      }
    }

    /// <summary>
    /// An explicit entity ID must exist or the conversion throws; without an ID the main entity
    /// from CDatabaseObjectProvider is used.
    /// </summary>
    private static IPodmiot PobierzPodmiot(CDokumentZewnetrzny dokument)
    {
      // A set but unknown ID is rejected instead of falling back to the main entity.
      if (dokument.IDPodmiotu != null)
      {
        if (PodmiotyHelper.IstniejePodmiot(dokument.IDPodmiotu.Value))
        {
          return PodmiotyHelper.DajPodmiot(dokument.IDPodmiotu.Value);
        }
        else
        {
          throw new Exception("Brak podmiotu o przekazanym ID: " + dokument.IDPodmiotu.Value);
        }
      }
      else
      {
        return CDatabaseObjectProvider.PodmiotGlowny;
      }
    }

    /// <summary>
    /// Appends one invoice row per source row after any rows already in the list; the shared row
    /// converter fills prices and values, then invoice-only links are set.
    /// </summary>
    private static void ConvertInstance(this List<PozycjaFaktury> pozycje, DokumentZewnetrzny zrodlo)
    {
      foreach (var p in zrodlo.Pozycje)
      {
        PozycjaFaktury pozycjaFaktury = new PozycjaFaktury();
        p.ConvertInstance(pozycjaFaktury);

        // A null material ID compares as false, so such rows are services. They also get -1 below,
        // which keeps UtworzDokumentWZ from counting them.
        pozycjaFaktury.CzyTowar = p.IdMaterialu > 0;
        pozycjaFaktury.IdMagazynu = p.IdMagazynu ?? 1;
        // -1 is used for a missing material ID, and for the WZ, WWZ and service order links, which
        // are never filled by this converter.
        pozycjaFaktury.IdMaterialu = p.IdMaterialu ?? -1;
        pozycjaFaktury.IdWZ = -1;
        pozycjaFaktury.IdWWZ = -1;
        pozycjaFaktury.IdZlecenia = -1;
        pozycjaFaktury.KodGTU = p.KodGTU;
        pozycjaFaktury.KodPKWiU = p.KodPKWiU;
        pozycjaFaktury.KodCN = p.KodCN;
        pozycjaFaktury.LiczOdCenBrutto = p.LiczOdCenBrutto;

        pozycje.Add(pozycjaFaktury);
      }
    }

    /// <summary>
    /// Bill rows are appended the same way as invoice rows, but with forced VAT and gross pricing.
    /// </summary>
    private static void ConvertInstance(this List<PozycjaRachunku> pozycje, DokumentZewnetrzny zrodlo)
    {
      foreach (var p in zrodlo.Pozycje)
      {
        PozycjaRachunku pozycjaRachunku = new PozycjaRachunku();
        p.ConvertInstance(pozycjaRachunku);

        // Replaces the VAT rate copied by the row converter with the ZW rate, so the source's rate
        // is ignored for bills.
        pozycjaRachunku.VAT = BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.ZW);
        pozycjaRachunku.IdMagazynu = p.IdMagazynu ?? 1;
        pozycjaRachunku.IdMaterialu = p.IdMaterialu ?? -1;
        pozycjaRachunku.IdWZ = -1;
        pozycjaRachunku.IdWWZ = -1;
        pozycjaRachunku.KodGTU = p.KodGTU;
        pozycjaRachunku.KodPKWiU = p.KodPKWiU;
        pozycjaRachunku.KodCN = p.KodCN;
        pozycjaRachunku.LiczOdCenBrutto = true;

        pozycje.Add(pozycjaRachunku);
      }
    }

    /// <summary>
    /// Service order rows follow the bill rules: ZW VAT rate and prices calculated from gross.
    /// </summary>
    private static void ConvertInstance(this List<PozycjaZlecenia> pozycje, DokumentZewnetrzny zrodlo)
    {
      foreach (var p in zrodlo.Pozycje)
      {
        PozycjaZlecenia pozycjaZlecenia = new PozycjaZlecenia();
        p.ConvertInstance(pozycjaZlecenia);

        // Overrides the copied VAT as for bills; LiczOdCenBrutto from the source row is likewise
        // replaced by true.
        pozycjaZlecenia.VAT = BaseClasses.StawkiVATHelper.ToInt(StawkiVAT.ZW);
        pozycjaZlecenia.IdMagazynu = p.IdMagazynu ?? 1;
        pozycjaZlecenia.IdMaterialu = p.IdMaterialu ?? -1;
        pozycjaZlecenia.IdWZ = -1;
        pozycjaZlecenia.IdWWZ = -1;
        pozycjaZlecenia.KodGTU = p.KodGTU;
        pozycjaZlecenia.KodPKWiU = p.KodPKWiU;
        pozycjaZlecenia.KodCN = p.KodCN;
        pozycjaZlecenia.LiczOdCenBrutto = true;

        pozycje.Add(pozycjaZlecenia);
      }
    }

    /// <summary>
    /// Copies the common price and value fields into any IWierszPrzeliczalny row, so invoice, bill,
    /// service order and order rows share one mapping. A missing material ID becomes -1.
    /// Type-specific converters run this first and then override fields such as VAT.
    /// </summary>
    private static void ConvertInstance(this PozycjaDokumentuZewnetrznego pozycja, IWierszPrzeliczalny wiersz)
    {
      wiersz.IdMaterialu = pozycja.IdMaterialu ?? -1;
      wiersz.NazwaTowaru = pozycja.NazwaTowaru;
      wiersz.Jednostka = pozycja.Jednostka;
      wiersz.KodTowaru = pozycja.KodTowaru;
      wiersz.Ilosc = pozycja.Ilosc;
      wiersz.VAT = pozycja.VAT;
      wiersz.Rabat = pozycja.Rabat;
      wiersz.CenaNetto = pozycja.CenaNetto;
      wiersz.CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie;
      wiersz.CenaBrutto = pozycja.CenaBrutto;
      wiersz.CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie;
      wiersz.WartoscNetto = pozycja.WartoscNetto;
      wiersz.WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie;
      wiersz.WartoscBrutto = pozycja.WartoscBrutto;
      wiersz.WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie;
    }
  }
}
