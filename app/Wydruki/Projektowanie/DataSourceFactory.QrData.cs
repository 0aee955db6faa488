/*
 * Builds the text payloads for payment QR codes on several document types (Faktura,
 * FakturaProforma, Rachunek, FakturaMarza, CFakturaKoncowa, Wezwanie, NotaOdsetkowa,
 * NotaKsiegowa). It also turns document lines into formatted print rows for invoice, MM and
 * receipt templates, and looks up a flag description in the database cache. Each QR builder finds
 * a 26-digit account number in the stored account text. It then joins, with '|' separators, the
 * tax number, "PL" plus that account, a 16-digit amount in grosze, the name cut at its first line
 * break, a document-type title, the hex document ID and a currency. Most QR builders also set
 * UsunKodQR on the print model, so the template knows whether to drop the code. The item builders
 * give each source line a 1-based row of culture-formatted strings and attach the material
 * description when the material is in the dictionary.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Paragony;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;
using CPoleDodatkowe = DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.CPoleDodatkowe;
using StawkiVATHelper = BaseClasses.StawkiVATHelper;

namespace Wydruki.Projektowanie
{
  /// <summary>
  /// Komponent odpowiedzialny za tworzenie źródeł danych dla szablonów
  /// </summary>
  public static partial class DataSourceFactory
  {
    /// <summary>
    /// Metoda znajduje opis flagi na podstawie jej identyfikatora
    /// </summary>
    /// <param name="IDFlagi">
    /// Identyfikator flagi, którą należy wyszukać
    /// </param>
    /// <returns>
    /// Informacja o wyszukanej flagi
    /// </returns>
    private static OpisFlagi GetFlagDescription(Int32? IDFlagi)
    {
      // A null ID skips the cache lookup entirely and falls through to the placeholder description
      // at the end.
      if (IDFlagi != null)
      {
        // The resolved cache wrapper is held only for this lookup; the using block disposes it
        // once the flag has been read.
        using (Resolvable<IDatabaseCache> cache = DependencyContainer.Resolve<IDatabaseCache>())
        {
          // Takes the first flag whose ID equals IDFlagi; if several flags share that ID, the
          // later ones are never seen.
          IFlaga flaga = cache.Instance.Flagi.FirstOrDefault(delegate (IFlaga _flaga) { return _flaga.ID == IDFlagi; });
          if (flaga != null)
          {
            return new OpisFlagi() { ID = flaga.ID, Nazwa = flaga.Nazwa, Kolor = flaga.Kolor };
          }
        }
      }
      // Fallback for a null ID or an ID not found in the cache: ID 0, white colour and an empty
      // name, so callers get a non-null description in every case.
      return new OpisFlagi() { ID = 0, Kolor = Color.White, Nazwa = String.Empty };
    }

    /// <summary>
    /// Returns the payment QR text for a sales invoice. It returns an empty string when
    /// DrukKodQRPlatnosc is off or no account number is found. drukWZl switches the amount to
    /// DoZaplatyPLN and the currency text to " PLN"; otherwise DoZaplaty and the document's
    /// WalutaSymbol are used.
    /// </summary>
    private static string BuildSalesInvoiceQrData(DatabaseLibraries.DatabaseObjectProvider.FakturySprzedazy.Faktura pDokument, Modele.Dokumenty.FakturaSprzedazy dokumentWydruku, bool drukWZl)
    {
      // When QR payment printing is off, UsunKodQR is left as it was and the method returns an
      // empty string.
      if (pDokument.Dokument.DrukKodQRPlatnosc)
      {
        string nipSprzedawcy = ValidationHelper.ExtractDigits(pDokument.Dokument.SprzedawcaNIP);
        // Spaces and hyphens are removed first. The regex then takes the first run of exactly 26
        // digits that has no digit directly before or after it. For example, "PL12 3456 …" becomes
        // "PL123456…", and the letter L satisfies the lookbehind. A run of 27 digits has no valid
        // 26-digit window, so it does not match.
        Match match = Regex.Match(DataGettingHelper.ToString(pDokument.Dokument.RachunekNumerKonta, String.Empty).Replace(" ", String.Empty).Replace("-", String.Empty), "(?<=^|[^\\d])\\d{26}(?=[^\\d]|$)");
        if (match.Success)
        {
          StringBuilder sBuilder = new StringBuilder();
          sBuilder.Append(nipSprzedawcy);
          // The tax number is followed by ';', and "PL" is attached directly to the matched 26
          // digits with no separator.
          sBuilder.Append(";PL");
          sBuilder.Append(match.Value);
          sBuilder.Append('|');
          // Amount in grosze: rounded to 2 places, times 100, zero-padded to 16 digits, e.g.
          // 1234.56 becomes "0000000000123456". A 64-bit integer holds the full 16-digit field.
          string kwota = (Convert.ToInt64((drukWZl ? Zaokraglanie.DecimalRound(pDokument.Licznik.DoZaplatyPLN, 2) : Zaokraglanie.DecimalRound(pDokument.Licznik.DoZaplaty, 2)) * 100)).ToString("D16");
          sBuilder.Append(kwota);
          sBuilder.Append('|');
          string nazwaSprzedawcy = pDokument.Dokument.SprzedawcaNazwa;
          // Only the first line of a multi-line name is kept. Because the test is > 0, a name that
          // starts with a line break is used whole. A null SprzedawcaNazwa throws
          // NullReferenceException here.
          int indexNewLine = nazwaSprzedawcy.IndexOf(Environment.NewLine);
          if (indexNewLine > 0)
          {
            nazwaSprzedawcy = nazwaSprzedawcy.Substring(0, indexNewLine);
          }
          sBuilder.Append(nazwaSprzedawcy);
          sBuilder.Append('|');
          sBuilder.AppendFormat("PODR {0}", pDokument.Dokument.NrDokumentu); //tytuł przelewu
          sBuilder.Append('|');
          // "X4" gives upper-case hex padded to at least four digits. For example, ID 255 gives
          // "00FF" and ID 70000 gives "11170".
          sBuilder.AppendFormat("ID {0}", pDokument.Dokument.ID.ToString("X4", System.Globalization.CultureInfo.InvariantCulture)); //Mapowanie ID dokumentu na HEX
          sBuilder.Append(" KODAUT ");
          // The drukWZl text " PLN" carries its own leading space, so the tail reads "KODAUT  PLN"
          // with two spaces. Without drukWZl the document's WalutaSymbol follows a single space.
          sBuilder.Append(drukWZl ? " PLN" : pDokument.Dokument.WalutaSymbol);
          // UsunKodQR is set false on success and true when no account matches. Once QR printing
          // is on, the flag therefore always reflects whether a payload was built.
          dokumentWydruku.UsunKodQR = false;
          return sBuilder.ToString();
        }
        else
        {
          dokumentWydruku.UsunKodQR = true;
        }
        // Both arms of the conditional are String.Empty, so this line returns an empty string,
        // with UsunKodQR already set to true.
        return (dokumentWydruku.UsunKodQR ? String.Empty : String.Empty);
      }
      return String.Empty;
    }

    /// <summary>
    /// Uses the same construction and the same UsunKodQR handling as the sales invoice payload. The
    /// title prefix is "PROFORMA", and amounts come from the pro forma's Licznik.
    /// </summary>
    private static string BuildProformaQrData(DatabaseLibraries.DatabaseObjectProvider.FakturyProforma.FakturaProforma pDokument, Modele.Dokumenty.FakturaProforma dokumentWydruku, bool drukWZl)
    {
      if (pDokument.Dokument.DrukKodQRPlatnosc)
      {
        string nipSprzedawcy = ValidationHelper.ExtractDigits(pDokument.Dokument.SprzedawcaNIP);
        Match match = Regex.Match(DataGettingHelper.ToString(pDokument.Dokument.RachunekNumerKonta, String.Empty).Replace(" ", String.Empty).Replace("-", String.Empty), "(?<=^|[^\\d])\\d{26}(?=[^\\d]|$)");
        if (match.Success)
        {
          StringBuilder sBuilder = new StringBuilder();
          sBuilder.Append(nipSprzedawcy);
          sBuilder.Append(";PL");
          sBuilder.Append(match.Value);
          sBuilder.Append('|');
          string kwota = (Convert.ToInt64((drukWZl ? Zaokraglanie.DecimalRound(pDokument.Licznik.DoZaplatyPLN, 2) : Zaokraglanie.DecimalRound(pDokument.Licznik.DoZaplaty, 2)) * 100)).ToString("D16");
          sBuilder.Append(kwota);
          sBuilder.Append('|');
          string nazwaSprzedawcy = pDokument.Dokument.SprzedawcaNazwa;
          int indexNewLine = nazwaSprzedawcy.IndexOf(Environment.NewLine);
          if (indexNewLine > 0)
          {
            nazwaSprzedawcy = nazwaSprzedawcy.Substring(0, indexNewLine);
          }
          sBuilder.Append(nazwaSprzedawcy);
          sBuilder.Append('|');
          sBuilder.AppendFormat("PROFORMA {0}", pDokument.Dokument.NrDokumentu); //tytuł przelewu
          sBuilder.Append('|');
          sBuilder.AppendFormat("ID {0}", pDokument.Dokument.ID.ToString("X4", System.Globalization.CultureInfo.InvariantCulture)); //Mapowanie ID dokumentu na HEX
          sBuilder.Append(" KODAUT ");
          sBuilder.Append(drukWZl ? " PLN" : pDokument.Dokument.WalutaSymbol);
          dokumentWydruku.UsunKodQR = false;
          return sBuilder.ToString();
        }
        else
        {
          dokumentWydruku.UsunKodQR = true;
        }
        return (dokumentWydruku.UsunKodQR ? String.Empty : String.Empty);
      }
      return String.Empty;
    }

    /// <summary>
    /// Uses the same layout and flag handling as the sales invoice payload, with "RACHUNEK" as the
    /// title prefix.
    /// </summary>
    private static string BuildReceiptQrData(DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek pDokument, Modele.Dokumenty.Rachunek dokumentWydruku, bool drukWZl)
    {
      if (pDokument.Dokument.DrukKodQRPlatnosc)
      {
        string nipSprzedawcy = ValidationHelper.ExtractDigits(pDokument.Dokument.SprzedawcaNIP);
        Match match = Regex.Match(DataGettingHelper.ToString(pDokument.Dokument.RachunekNumerKonta, String.Empty).Replace(" ", String.Empty).Replace("-", String.Empty), "(?<=^|[^\\d])\\d{26}(?=[^\\d]|$)");
        if (match.Success)
        {
          StringBuilder sBuilder = new StringBuilder();
          sBuilder.Append(nipSprzedawcy);
          sBuilder.Append(";PL");
          sBuilder.Append(match.Value);
          sBuilder.Append('|');
          // Convert.ToInt32 caps the amount at 2,147,483,647 grosze, that is 21,474,836.47. Larger
          // amounts throw OverflowException before the 16-digit field is formed.
          string kwota = (Convert.ToInt32((drukWZl ? Zaokraglanie.DecimalRound(pDokument.Licznik.DoZaplatyPLN, 2) : Zaokraglanie.DecimalRound(pDokument.Licznik.DoZaplaty, 2)) * 100)).ToString("D16");
          sBuilder.Append(kwota);
          sBuilder.Append('|');
          string nazwaSprzedawcy = pDokument.Dokument.SprzedawcaNazwa;
          int indexNewLine = nazwaSprzedawcy.IndexOf(Environment.NewLine);
          if (indexNewLine > 0)
          {
            nazwaSprzedawcy = nazwaSprzedawcy.Substring(0, indexNewLine);
          }
          sBuilder.Append(nazwaSprzedawcy);
          sBuilder.Append('|');
          sBuilder.AppendFormat("RACHUNEK {0}", pDokument.Dokument.NrDokumentu); //tytuł przelewu
          sBuilder.Append('|');
          sBuilder.AppendFormat("ID {0}", pDokument.Dokument.ID.ToString("X4", System.Globalization.CultureInfo.InvariantCulture)); //Mapowanie ID dokumentu na HEX
          sBuilder.Append(" KODAUT ");
          sBuilder.Append(drukWZl ? " PLN" : pDokument.Dokument.WalutaSymbol);
          dokumentWydruku.UsunKodQR = false;
          return sBuilder.ToString();
        }
        else
        {
          dokumentWydruku.UsunKodQR = true;
        }
        return (dokumentWydruku.UsunKodQR ? String.Empty : String.Empty);
      }
      return String.Empty;
    }

    /// <summary>
    /// Uses the same layout and flag handling as the sales invoice payload, with "MARZA" as the
    /// title prefix and amounts from the margin invoice's Licznik.
    /// </summary>
    private static string BuildMarginInvoiceQrData(DatabaseLibraries.DatabaseObjectProvider.FakturyMarza.FakturaMarza pDokument, Modele.Dokumenty.FakturaMarza dokumentWydruku, bool drukWZl)
    {
      if (pDokument.Dokument.DrukKodQRPlatnosc)
      {
        string nipSprzedawcy = ValidationHelper.ExtractDigits(pDokument.Dokument.SprzedawcaNIP);
        Match match = Regex.Match(DataGettingHelper.ToString(pDokument.Dokument.RachunekNumerKonta, String.Empty).Replace(" ", String.Empty).Replace("-", String.Empty), "(?<=^|[^\\d])\\d{26}(?=[^\\d]|$)");
        if (match.Success)
        {
          StringBuilder sBuilder = new StringBuilder();
          sBuilder.Append(nipSprzedawcy);
          sBuilder.Append(";PL");
          sBuilder.Append(match.Value);
          sBuilder.Append('|');
          string kwota = (Convert.ToInt64((drukWZl ? Zaokraglanie.DecimalRound(pDokument.Licznik.DoZaplatyPLN, 2) : Zaokraglanie.DecimalRound(pDokument.Licznik.DoZaplaty, 2)) * 100)).ToString("D16");
          sBuilder.Append(kwota);
          sBuilder.Append('|');
          string nazwaSprzedawcy = pDokument.Dokument.SprzedawcaNazwa;
          int indexNewLine = nazwaSprzedawcy.IndexOf(Environment.NewLine);
          if (indexNewLine > 0)
          {
            nazwaSprzedawcy = nazwaSprzedawcy.Substring(0, indexNewLine);
          }
          sBuilder.Append(nazwaSprzedawcy);
          sBuilder.Append('|');
          sBuilder.AppendFormat("MARZA {0}", pDokument.Dokument.NrDokumentu); //tytuł przelewu
          sBuilder.Append('|');
          sBuilder.AppendFormat("ID {0}", pDokument.Dokument.ID.ToString("X4", System.Globalization.CultureInfo.InvariantCulture)); //Mapowanie ID dokumentu na HEX
          sBuilder.Append(" KODAUT ");
          sBuilder.Append(drukWZl ? " PLN" : pDokument.Dokument.WalutaSymbol);
          dokumentWydruku.UsunKodQR = false;
          return sBuilder.ToString();
        }
        else
        {
          dokumentWydruku.UsunKodQR = true;
        }
        return (dokumentWydruku.UsunKodQR ? String.Empty : String.Empty);
      }
      return String.Empty;
    }

    /// <summary>
    /// Builds the creditor's payment QR text for a Wezwanie. It has no DrukKodQRPlatnosc check and
    /// no PLN switch: it always uses WartoscBrutto and WalutaSymbol, and it upper-cases the whole
    /// result.
    /// </summary>
    private static string BuildReminderQrData(DatabaseLibraries.DatabaseObjectProvider.Wezwania.Wezwanie pDokument, Modele.Dokumenty.Wezwanie dokumentWydruku)
    {
      string nipWierzyciela = ValidationHelper.ExtractDigits(pDokument.Dokument.WierzycielNIP);
      // NumerKonta is used directly rather than through DataGettingHelper.ToString, so a null
      // value throws NullReferenceException at Replace.
      Match match = Regex.Match(pDokument.Dokument.NumerKonta.Replace(" ", String.Empty).Replace("-", String.Empty), "(?<=^|[^\\d])\\d{26}(?=[^\\d]|$)");
      if (match.Success)
      {
        StringBuilder sBuilder = new StringBuilder();
        sBuilder.Append(nipWierzyciela);
        sBuilder.Append(";PL");
        sBuilder.Append(match.Value);
        sBuilder.Append('|');
        // Convert.ToInt32 limits WartoscBrutto to 21,474,836.47; larger amounts throw
        // OverflowException.
        string kwota = (Convert.ToInt32(Zaokraglanie.DecimalRound(pDokument.Dokument.WartoscBrutto, 2) * 100)).ToString("D16");
        sBuilder.Append(kwota);
        sBuilder.Append('|');
        string nazwaWierzyciela = pDokument.Dokument.WierzycielNazwa;
        int indexNewLine = nazwaWierzyciela.IndexOf(Environment.NewLine);
        if (indexNewLine > 0)
        {
          nazwaWierzyciela = nazwaWierzyciela.Substring(0, indexNewLine);
        }
        sBuilder.Append(nazwaWierzyciela);
        sBuilder.Append('|');
        sBuilder.AppendFormat("WEZWANIE {0}", pDokument.Dokument.NrDokumentu); //tytuł przelewu
        sBuilder.Append('|');
        sBuilder.AppendFormat("ID {0}", pDokument.Dokument.ID.ToString("X4", System.Globalization.CultureInfo.InvariantCulture)); //Mapowanie ID dokumentu na HEX
        sBuilder.Append(" KODAUT ");
        sBuilder.Append(pDokument.Dokument.WalutaSymbol);
        dokumentWydruku.UsunKodQR = false;
        // ToUpper uses the current culture and applies to every part, including the creditor name
        // and the currency. For example, a symbol stored as "pln" comes out as "PLN".
        return sBuilder.ToString().ToUpper();
      }
      else
      {
        dokumentWydruku.UsunKodQR = true;
      }
      return (dokumentWydruku.UsunKodQR ? String.Empty : String.Empty);
    }

    /// <summary>
    /// Uses the same layout as the reminder payload, including the "WEZWANIE" title prefix and
    /// upper-casing. The amount is WartoscDokumentow, which also goes through Convert.ToInt32 with
    /// the same 21,474,836.47 ceiling.
    /// </summary>
    private static string BuildInterestNoteQrData(DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe.NotaOdsetkowa pDokument, Modele.Dokumenty.NotaOdsetkowa dokumentWydruku)
    {
      string nipWierzyciela = ValidationHelper.ExtractDigits(pDokument.Dokument.WierzycielNIP);
      Match match = Regex.Match(pDokument.Dokument.NumerKonta.Replace(" ", String.Empty).Replace("-", String.Empty), "(?<=^|[^\\d])\\d{26}(?=[^\\d]|$)");
      if (match.Success)
      {
        StringBuilder sBuilder = new StringBuilder();
        sBuilder.Append(nipWierzyciela);
        sBuilder.Append(";PL");
        sBuilder.Append(match.Value);
        sBuilder.Append('|');
        string kwota = (Convert.ToInt32(Zaokraglanie.DecimalRound(pDokument.Dokument.WartoscDokumentow, 2) * 100)).ToString("D16");
        sBuilder.Append(kwota);
        sBuilder.Append('|');
        string nazwaWierzyciela = pDokument.Dokument.WierzycielNazwa;
        int indexNewLine = nazwaWierzyciela.IndexOf(Environment.NewLine);
        if (indexNewLine > 0)
        {
          nazwaWierzyciela = nazwaWierzyciela.Substring(0, indexNewLine);
        }
        sBuilder.Append(nazwaWierzyciela);
        sBuilder.Append('|');
        sBuilder.AppendFormat("WEZWANIE {0}", pDokument.Dokument.NrDokumentu); //tytuł przelewu
        sBuilder.Append('|');
        sBuilder.AppendFormat("ID {0}", pDokument.Dokument.ID.ToString("X4", System.Globalization.CultureInfo.InvariantCulture)); //Mapowanie ID dokumentu na HEX
        sBuilder.Append(" KODAUT ");
        sBuilder.Append(pDokument.Dokument.WalutaSymbol);
        dokumentWydruku.UsunKodQR = false;
        return sBuilder.ToString().ToUpper();
      }
      else
      {
        dokumentWydruku.UsunKodQR = true;
      }
      return (dokumentWydruku.UsunKodQR ? String.Empty : String.Empty);
    }

    /// <summary>
    /// Builds the QR text for a NotaKsiegowa from PodmiotNIP, PodmiotNazwa and WartoscRazem. It
    /// takes no print model, so it never sets UsunKodQR.
    /// </summary>
    private static string BuildAccountingNoteQrData(DatabaseLibraries.DatabaseObjectProvider.NotyOdsetkowe.NotaKsiegowa pDokument)
    {
      string nipWierzyciela = ValidationHelper.ExtractDigits(pDokument.Dokument.PodmiotNIP);
      // The account text is scanned before the currency test, so a null RachunekNumerKonta throws
      // even for a note in a foreign currency.
      Match match = Regex.Match(pDokument.Dokument.RachunekNumerKonta.Replace(" ", String.Empty).Replace("-", String.Empty), "(?<=^|[^\\d])\\d{26}(?=[^\\d]|$)");
      // A payload needs both a currency that Waluty.WalutaObca does not report as foreign and a
      // matched account. A foreign-currency note returns an empty string even when its account
      // number is valid.
      if (!Waluty.WalutaObca(pDokument.Dokument.WalutaSymbol) && match.Success)
      {
        StringBuilder sBuilder = new StringBuilder();
        sBuilder.Append(nipWierzyciela);
        sBuilder.Append(";PL");
        sBuilder.Append(match.Value);
        sBuilder.Append('|');
        // The amount also goes through Convert.ToInt32, so WartoscRazem above 21,474,836.47 throws
        // OverflowException.
        string kwota = (Convert.ToInt32(Zaokraglanie.DecimalRound(pDokument.Dokument.WartoscRazem, 2) * 100)).ToString("D16");
        sBuilder.Append(kwota);
        sBuilder.Append('|');
        string nazwaWierzyciela = pDokument.Dokument.PodmiotNazwa;
        int indexNewLine = nazwaWierzyciela.IndexOf(Environment.NewLine);
        if (indexNewLine > 0)
        {
          nazwaWierzyciela = nazwaWierzyciela.Substring(0, indexNewLine);
        }
        sBuilder.Append(nazwaWierzyciela);
        sBuilder.Append('|');
        sBuilder.AppendFormat("WEZWANIE {0}", pDokument.Dokument.NrDokumentu); //tytuł przelewu
        sBuilder.Append('|');
        sBuilder.AppendFormat("ID {0}", pDokument.Dokument.ID.ToString("X4", System.Globalization.CultureInfo.InvariantCulture)); //Mapowanie ID dokumentu na HEX
        sBuilder.Append(" KODAUT ");
        sBuilder.Append(pDokument.Dokument.WalutaSymbol);
        return sBuilder.ToString().ToUpper();
      }
      return String.Empty;
    }

    /// <summary>
    /// Builds the QR text for a CFakturaKoncowa, reading NIP, account, name, number, ID and
    /// currency straight from pDokument. It checks no DrukKodQRPlatnosc flag and never touches
    /// dokumentWydruku, so UsunKodQR keeps whatever value it had.
    /// </summary>
    private static string BuildFinalInvoiceDescription(DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe.CFakturaKoncowa pDokument, Modele.Dokumenty.FakturaKoncowa dokumentWydruku, bool drukWZl)
    {
      // The limit is tested on DoZaplatyPLN even when drukWZl is false and the payload would carry
      // DoZaplaty. An amount of exactly 1,000,000 still passes.
      if (pDokument.Licznik.DoZaplatyPLN > 1000000) return string.Empty; //Nie można zbudować przelewu PayByLink na kwotę większą niż 1 000 000 PLN

      string nipSprzedawcy = ValidationHelper.ExtractDigits(pDokument.SprzedawcaNIP);
      Match match = Regex.Match(DataGettingHelper.ToString(pDokument.RachunekNumerKonta, String.Empty).Replace(" ", String.Empty).Replace("-", String.Empty), "(?<=^|[^\\d])\\d{26}(?=[^\\d]|$)");
      if (match.Success)
      {
        StringBuilder sBuilder = new StringBuilder();
        sBuilder.Append(nipSprzedawcy);
        sBuilder.Append(";PL");
        sBuilder.Append(match.Value);
        sBuilder.Append('|');
        string kwota = (Convert.ToInt64((drukWZl ? Zaokraglanie.DecimalRound(pDokument.Licznik.DoZaplatyPLN, 2) : Zaokraglanie.DecimalRound(pDokument.Licznik.DoZaplaty, 2)) * 100)).ToString("D16");
        sBuilder.Append(kwota);
        sBuilder.Append('|');
        string nazwaSprzedawcy = pDokument.SprzedawcaNazwa;
        int indexNewLine = nazwaSprzedawcy.IndexOf(Environment.NewLine);
        if (indexNewLine > 0)
        {
          nazwaSprzedawcy = nazwaSprzedawcy.Substring(0, indexNewLine);
        }
        sBuilder.Append(nazwaSprzedawcy);
        sBuilder.Append('|');
        sBuilder.AppendFormat("PODR {0}", pDokument.NrDokumentu); //tytuł przelewu
        sBuilder.Append('|');
        sBuilder.AppendFormat("ID {0}", pDokument.ID.ToString("X4", System.Globalization.CultureInfo.InvariantCulture)); //Mapowanie ID dokumentu na HEX
        sBuilder.Append(" KODAUT ");
        sBuilder.Append(drukWZl ? " PLN" : pDokument.WalutaSymbol);
        return sBuilder.ToString();
      }
      return String.Empty;
    }

    /// <summary>
    /// Turns priced lines into invoice print rows. Quantities use
    /// CCommonSettings.MiejscPoPrzecinkuIlosc decimals, prices use the counter's
    /// DokladnoscObliczenCena decimals, and values always use two decimals.
    /// </summary>
    private static PozycjeFaktury BuildInvoiceItems(IEnumerable<IWierszPrzeliczalny> pozycje, LicznikCen licznik, MaterialsDictionaryProvider dictionary)
    {
      // The space in the pattern is a literal character between digit groups, so 1234.5 formats as
      // "1 234.50". The decimal mark follows the current culture.
      string twyWartosci = "### ##0.00";
      // One zero per decimal place is appended after "0.", e.g. precision 2 gives "###
      // ##0.00".
      string twyCeny = string.Format("### ##0.{0}", new string('0', Convert.ToInt32(licznik.DokladnoscObliczenCena)));
      string twyIlosci = string.Format("### ##0.{0}", new string('0', Convert.ToInt32(CCommonSettings.MiejscPoPrzecinkuIlosc)));

      PozycjeFaktury result = new PozycjeFaktury();
      // Materialising the lines once means the source enumerable is walked only once, and each row
      // can take its number from the index.
      List<IWierszPrzeliczalny> listaPozycji = pozycje.ToList();
      for (int i = 0; i < listaPozycji.Count; i++)
      {
        IWierszPrzeliczalny pozycja = listaPozycji[i];
        // Lp counts from 1. WartoscVAT is derived rather than read from the line: gross after
        // discount minus net after discount, so 123.00 − 100.00 gives "23.00".
        PozycjaFaktury item = new PozycjaFaktury()
        {
          Lp = (i + 1),
          NazwaTowaru = pozycja.NazwaTowaru,
          Opis = pozycja.OpisTowaru,
          KodTowaru = pozycja.KodTowaru,
          Ilosc = pozycja.Ilosc.ToString(twyIlosci),
          Jednostka = pozycja.Jednostka, //uwaga - jednostki logistyczne
          KodGTU = pozycja.KodGTU,
          KodPKWiU = pozycja.KodPKWiU,
          KodCN = pozycja.KodCN,
          CenaNetto = pozycja.CenaNetto.ToString(twyCeny),
          CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie.ToString(twyCeny),
          CenaBrutto = pozycja.CenaBrutto.ToString(twyCeny),
          CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie.ToString(twyCeny),
          Rabat = RabatHelper.ToActualString(pozycja.Rabat),
          Vat = StawkiVATHelper.ToActualString(pozycja.VAT),
          WartoscNetto = pozycja.WartoscNetto.ToString(twyWartosci),
          WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie.ToString(twyWartosci),
          WartoscBrutto = pozycja.WartoscBrutto.ToString(twyWartosci),
          WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie.ToString(twyWartosci),
          WartoscVAT = (pozycja.WartoscBruttoPoRabacie - pozycja.WartoscNettoPoRabacie).ToString(twyWartosci)
        };
        item._Dane = DataSourceFactory.MapRawQuoteLine(pozycja);
        // HasValue and the > 0 test run first, so the cast to int and the dictionary lookup only
        // happen for a real ID. Any other line gets an empty OpisTowaru, never null.
        if (pozycja.IdMaterialu.HasValue && pozycja.IdMaterialu.Value > 0 && dictionary.Istnieje((int)pozycja.IdMaterialu))
        {
          CMaterial material = dictionary.DajMaterial(pozycja.IdMaterialu.Value);
          item._OpisTowaru = new OpisTowaru(material);
          // Custom fields are fetched by the material's Guid, read through its IDokument
          // interface, and loaded into the row's description.
          List<CPoleDodatkowe> listaPD = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.Towar, ((IDokument)material).Guid);
          item._OpisTowaru.LoadCustomFields(listaPD);
        }
        else
        {
          item._OpisTowaru = new OpisTowaru() { };
        }
        result.Add(item);
      }
      return result;
    }

    /// <summary>
    /// Recalculates the MM document's lines with the given precisions, then formats them into print
    /// rows and adds a weight per line.
    /// </summary>
    private static PozycjeMM BuildMmItems(DatabaseLibraries.DatabaseObjectProvider.DokumentMM.DokumentMM dokument, MaterialsDictionaryProvider dictionary, Int32 precyzjaCeny, Int32 precyzjaIlosci, Boolean liczCenyOdNetto)
    {
      string twyWartosci = "### ##0.00";
      string twyCeny = string.Format("### ##0.{0}", new string('0', precyzjaCeny));
      string twyIlosci = string.Format("### ##0.{0}", new string('0', precyzjaIlosci));

      // Przelicz is called on the lines before any of them is read. liczCenyOdNetto picks
      // net-based or gross-based calculation, and the PLN symbol is passed as the currency.
      LicznikCen.Przelicz(dokument.Pozycje, (liczCenyOdNetto) ? SposobLiczenia.PoCenachNetto : SposobLiczenia.PoCenachBrutto, precyzjaCeny, precyzjaIlosci, 1, BaseClasses.Helpers.Waluty.SYMBOL_WALUTY_PLN);

      PozycjeMM result = new PozycjeMM();
      for (int i = 0; i < dokument.Pozycje.Count; i++)
      {
        BaseClasses.Database.PozycjaMM pozycja = dokument.Pozycje[i];
        // IdentyfikatorTowaru is the material ID zero-padded to ten digits, so 42 gives
        // "0000000042". IdMaterialu.Value throws InvalidOperationException for a line without an
        // ID, so every MM line must carry one.
        PozycjaWycenyMM item = new PozycjaWycenyMM()
        {
          Lp = (i + 1),
          IdentyfikatorTowaru = pozycja.IdMaterialu.Value.ToString("0000000000"),
          NazwaTowaru = pozycja.NazwaTowaru,
          KodGTU = pozycja.KodGTU,
          KodPKWiU = pozycja.KodPKWiU,
          KodCN = pozycja.KodCN,
          KodTowaru = pozycja.KodTowaru,
          Ilosc = pozycja.Ilosc.ToString(twyIlosci),
          Jednostka = pozycja.Jednostka, //uwaga - jednostki logistyczne
          Vat = StawkiVATHelper.ToActualString(pozycja.VAT),
          Rabat = RabatHelper.ToActualString(pozycja.Rabat),
          CenaBrutto = pozycja.CenaBrutto.ToString(twyCeny),
          CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie.ToString(twyCeny),
          CenaNetto = pozycja.CenaNetto.ToString(twyCeny),
          CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie.ToString(twyCeny),
          WartoscBrutto = pozycja.WartoscBrutto.ToString(twyWartosci),
          WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie.ToString(twyWartosci),
          WartoscNetto = pozycja.WartoscNetto.ToString(twyWartosci),
          WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie.ToString(twyWartosci)
        };
        item._Dane = DataSourceFactory.MapRawQuoteLine(pozycja);
        // When the material is not in the dictionary, _OpisTowaru and Waga stay unset on the row;
        // no empty description is created as in the other builders.
        if (dictionary.Istnieje((int)pozycja.IdMaterialu))
        {
          item._OpisTowaru = new OpisTowaru(dictionary.DajMaterial(pozycja.IdMaterialu.Value));
          // Line weight is the unit weight times the quantity, rounded to four places; for
          // example, 0.125 × 3 gives 0.375.
          item.Waga = DataGettingHelper.ToDecimalRounded(item._OpisTowaru.WagaJednostki * pozycja.Ilosc, 4);
        }
        result.Add(item);
      }
      return result;
    }

    /// <summary>
    /// Formats Paragon lines the same way as BuildInvoiceItems. It takes the price precision from
    /// the receipt's own Licznik and indexes its Pozycje list directly.
    /// </summary>
    private static PozycjeParagonu BuildReceiptItems(DatabaseLibraries.DatabaseObjectProvider.Paragony.Paragon dokument, MaterialsDictionaryProvider dictionary)
    {
      string formatWartosci = "### ##0.00";
      string twyCeny = string.Format("### ##0.{0}", new string('0', Convert.ToInt32(dokument.Licznik.DokladnoscObliczenCena)));
      string twyIlosci = string.Format("### ##0.{0}", new string('0', Convert.ToInt32(CCommonSettings.MiejscPoPrzecinkuIlosc)));

      PozycjeParagonu result = new PozycjeParagonu();
      for (int i = 0; i < dokument.Pozycje.Count; i++)
      {
        DatabaseLibraries.DatabaseObjectProvider.Paragony.PozycjaParagonu pozycja = dokument.Pozycje[i];
        Modele.PozycjaParagonu item = new Modele.PozycjaParagonu()
        {
          Lp = (i + 1),
          NazwaTowaru = pozycja.NazwaTowaru,
          Opis = pozycja.OpisTowaru,
          KodTowaru = pozycja.KodTowaru,
          Ilosc = pozycja.Ilosc.ToString(twyIlosci),
          Jednostka = pozycja.Jednostka, //uwaga - jednostki logistyczne
          KodGTU = pozycja.KodGTU,
          KodPKWiU = pozycja.KodPKWiU,
          KodCN = pozycja.KodCN,
          CenaNetto = pozycja.CenaNetto.ToString(twyCeny),
          CenaNettoPoRabacie = pozycja.CenaNettoPoRabacie.ToString(twyCeny),
          CenaBrutto = pozycja.CenaBrutto.ToString(twyCeny),
          CenaBruttoPoRabacie = pozycja.CenaBruttoPoRabacie.ToString(twyCeny),
          Rabat = RabatHelper.ToActualString(pozycja.Rabat),
          Vat = StawkiVATHelper.ToActualString(pozycja.VAT),
          WartoscNetto = pozycja.WartoscNetto.ToString(formatWartosci),
          WartoscNettoPoRabacie = pozycja.WartoscNettoPoRabacie.ToString(formatWartosci),
          WartoscBrutto = pozycja.WartoscBrutto.ToString(formatWartosci),
          WartoscBruttoPoRabacie = pozycja.WartoscBruttoPoRabacie.ToString(formatWartosci),
          WartoscVAT = (pozycja.WartoscBruttoPoRabacie - pozycja.WartoscNettoPoRabacie).ToString(formatWartosci)
        };
        item._Dane = DataSourceFactory.MapRawQuoteLine(pozycja);
        // Uses the same guard as the invoice rows: a positive ID that exists in the dictionary
        // must be present before the material description and its custom fields are loaded.
        if (pozycja.IdMaterialu.HasValue && pozycja.IdMaterialu.Value > 0 && dictionary.Istnieje((int)pozycja.IdMaterialu))
        {
          CMaterial material = dictionary.DajMaterial(pozycja.IdMaterialu.Value);
          item._OpisTowaru = new OpisTowaru(material);
          List<CPoleDodatkowe> listaPD = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe.PolaDodatkoweTypDokumentu.Towar, ((IDokument)material).Guid);
          item._OpisTowaru.LoadCustomFields(listaPD);
        }
        else
        {
          item._OpisTowaru = new OpisTowaru() { };
        }
        result.Add(item);
      }
      return result;
    }
  }
}
