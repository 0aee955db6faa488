/*
 * Fills advance-payment records from another payment record, an advance invoice line, a VAT-rate
 * entry of a sales correction, or a previous advance. It can also split a previous advance across
 * VAT rates. Each LoadDataFrom overload assigns only its own subset of properties, so fields it
 * leaves out keep what the target already held.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider.FakturyZaliczkowe;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
  public static class PlatnosciZaliczkoweHelper
  {
    /// <summary>
    /// Copies every field, including both document Guids and the amounts, making the target a full
    /// duplicate of the source.
    /// </summary>
    public static void LoadDataFrom(this IPlatnoscZaliczkowa target, IPlatnoscZaliczkowa source)
    {
      target.DataPlatnosci = source.DataPlatnosci;
      target.DataWystawienia = source.DataWystawienia;
      target.GuidDokumentuZaliczki = source.GuidDokumentuZaliczki;
      target.GuidKorekty = source.GuidKorekty;
      target.Tytul = source.Tytul;
      target.NrKSeF = source.NrKSeF;
      target.NrDokumentu = source.NrDokumentu;
      target.StawkaVAT = source.StawkaVAT;
      target.WalutaKurs = source.WalutaKurs;
      target.WalutaSymbol = source.WalutaSymbol;
      target.WartoscBrutto = source.WartoscBrutto;
      target.WartoscNetto = source.WartoscNetto;
    }

    /// <summary>
    /// Links the payment to the advance invoice through GuidDokumentuZaliczki and leaves
    /// GuidKorekty unchanged. Dates, number and currency come from the document, while the VAT rate
    /// and the amounts, rounded to 2 decimals, come from the single line.
    /// </summary>
    public static void LoadDataFrom(this IPlatnoscZaliczkowa target, CFakturaPozycja source, CFakturaZaliczkowa sourceDoc)
    {
      target.GuidDokumentuZaliczki = sourceDoc.Guid;
      target.DataPlatnosci = sourceDoc.DataZaliczki;
      target.DataWystawienia = sourceDoc.DataWystawienia;
      target.Tytul = $"Przedpłata do faktury {sourceDoc.NrDokumentu}";
      target.NrDokumentu = sourceDoc.NrDokumentu;
      target.NrKSeF = sourceDoc.KSeFDisplayNumber();
      target.WalutaKurs = sourceDoc.WalutaKurs;
      target.WalutaSymbol = sourceDoc.WalutaSymbol;
      target.StawkaVAT = source.VAT;
      target.WartoscBrutto = source.WartoscBrutto.ToDecimalRounded(2);
      target.WartoscNetto = source.WartoscNetto.ToDecimalRounded(2);
    }

    /// <summary>
    /// Links the payment to the correction through GuidKorekty and takes the exchange rate and
    /// symbol from the correction's Korekta fields.
    /// </summary>
    public static void LoadDataFrom(this IPlatnoscZaliczkowa target, PozycjaStawkiVAT source, CKorektaSprzedazy sourceDoc)
    {
      target.GuidKorekty = sourceDoc.Guid;
      target.DataPlatnosci = sourceDoc.DataZaliczki;
      target.DataWystawienia = sourceDoc.DataWystawienia;
      target.Tytul = $"Zaliczka do korekty {sourceDoc.NrDokumentu}";
      target.NrDokumentu = sourceDoc.NrDokumentu;
      target.NrKSeF = sourceDoc.KSeFDisplayNumber();
      target.WalutaKurs = sourceDoc.WalutaKursKorekta;
      target.WalutaSymbol = sourceDoc.WalutaSymbolKorekta;
      target.StawkaVAT = source.StopaProcentowa;
      target.WartoscBrutto = source.KwotaBrutto.ToDecimalRounded(2);
      target.WartoscNetto = source.KwotaNetto.ToDecimalRounded(2);
    }

    /// <summary>
    /// Copies only dates, number and currency; amounts, VAT rate and Guids are left untouched. The
    /// title depends on whether the previous advance belongs to a correction.
    /// </summary>
    public static void LoadDataFrom(this IPlatnoscZaliczkowa target, CPoprzedniaZaliczka source)
    {
      target.DataPlatnosci = source.DataZaliczki;
      target.DataWystawienia = source.DataWystawienia;
      if (source.GuidKorekty.HasValue)
        target.Tytul = $"Zaliczka do korekty {source.NrDokumentu}";
      else
        target.Tytul = $"Przedpłata do faktury {source.NrDokumentu}";

      target.NrDokumentu = source.NrDokumentu;
      target.NrKSeF = source.NrKSeF;
      target.WalutaKurs = source.WalutaKurs;
      target.WalutaSymbol = source.WalutaSymbol;
    }

    public static CZaliczkaPlatnoscZaliczkowa[] DajPlatnosciZaliczkoweWgStawek(this CPoprzedniaZaliczka zaliczka,
      LicznikCen licznik)
    {
      var res = new List<CZaliczkaPlatnoscZaliczkowa>();
      // An empty rate list makes stawki.Last() below throw InvalidOperationException. With a
      // single rate the loop does nothing and the whole advance goes to that rate.
      var stawki = licznik.StawkiVAT.ToArray();
      var pozostaloBrutto = zaliczka.WartoscBrutto;
      // Each rate except the last gets the advance gross times its share of SumaBruttoPoRabacie,
      // rounded to 2 decimals. The last rate takes the remainder, so the parts add up exactly. For
      // example, a total of 300 with rate grosses 100 and 200 and an advance of 100 gives 33.33
      // and 66.67.
      foreach (var stawka in stawki.SkipLast(1))
      {
        var wartB =
          Zaokraglanie.DecimalRound(stawka.WartoscBrutto / licznik.SumaBruttoPoRabacie * zaliczka.WartoscBrutto, 2);
        pozostaloBrutto -= wartB;
        res.Add(new CZaliczkaPlatnoscZaliczkowa
        {
          Tytul = $"Przedpłata do faktury {zaliczka.NrDokumentu}",          
          DataWystawienia = zaliczka.DataWystawienia,
          DataPlatnosci = zaliczka.DataZaliczki,
          WalutaSymbol = zaliczka.WalutaSymbol,
          WalutaKurs = zaliczka.WalutaKurs,
          StawkaVAT = stawka.StawkaVat,
          WartoscBrutto = wartB,
          WartoscNetto = LicznikCen.PrzeliczCeny(SposobLiczenia.OdBruttoTrzyKolumny, decimal.Zero, wartB,
            stawka.StawkaVat, decimal.Zero).Netto
        });
      }

      res.Add(new CZaliczkaPlatnoscZaliczkowa
      {
        Tytul = $"Przedpłata do faktury {zaliczka.NrDokumentu}",         
        DataWystawienia = zaliczka.DataWystawienia,
        DataPlatnosci = zaliczka.DataZaliczki,
        WalutaSymbol = zaliczka.WalutaSymbol,
        WalutaKurs = zaliczka.WalutaKurs,
        StawkaVAT = stawki.Last().StawkaVat,
        WartoscBrutto = pozostaloBrutto,
        WartoscNetto = LicznikCen.PrzeliczCeny(SposobLiczenia.OdBruttoTrzyKolumny, decimal.Zero, pozostaloBrutto,
          stawki.Last().StawkaVat, decimal.Zero).Netto
      });
      return res.ToArray();
    }
  }
}
