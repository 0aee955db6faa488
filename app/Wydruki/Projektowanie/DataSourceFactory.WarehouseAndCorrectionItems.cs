/*
 * Turns warehouse documents, receipts and purchase or sales corrections into lists of print-ready
 * line items whose numbers are already formatted as strings. Each builder makes format masks from
 * decimal-place counts, walks the source lines in order and numbers them from 1. When a line's
 * material id is found in the materials dictionary, it attaches a goods description with that
 * material's custom fields. The warehouse builders call LicznikCen.Przelicz on the source lines
 * before reading any of their prices or values. The correction builders fetch their own materials
 * provider and emit three parallel items per line: original, corrected and difference.
 */
#region

using System;
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models;
using BaseClasses.PriceComputator;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.Korekty;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Rachunki;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;
using Rachunek = DatabaseLibraries.DatabaseObjectProvider.Rachunki.Rachunek;
using DokumentRW = DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentRW;
using DokumentPW = DatabaseLibraries.DatabaseObjectProvider.DokumentPWRW.DokumentPW;
using PozycjaKorekty = Wydruki.Projektowanie.Modele.PozycjaKorekty;

#endregion

namespace Wydruki.Projektowanie
{
  public static partial class DataSourceFactory
  {
    /// <summary>
    /// Builds PZ print items from a PW document. The caller passes the decimal-place counts, the
    /// materials provider and the pricing mode. CreatePzItemsFromPz and CreateWzItems follow the
    /// same steps for their own source types.
    /// </summary>
    private static PozycjePZ CreatePzItemsFromPw(DokumentPW wyceny, MaterialsDictionaryProvider mp, int miejscPoPrzecinkuCenyW, int miejscPoPrzecinkuIloscW, bool computationByNet)
    {
      // Line values always get four decimal places, whatever the counts passed in for prices and
      // quantities.
      const string format_liczby = "#,##0.0000";
      // For example, miejscPoPrzecinkuCenyW = 2 gives "#,##0.00", so 1234.5 prints as 1,234.50
      // with the current culture's separators. A negative count makes the string constructor throw
      // ArgumentOutOfRangeException.
      string format_cen = string.Format("#,##0.{0}", new string('0', miejscPoPrzecinkuCenyW));
      string format_ilosci = string.Format("#,##0.{0}", new string('0', miejscPoPrzecinkuIloscW));

      // This must run before the loop below, because the loop reads price and value fields and the
      // strings reflect whatever this call leaves in the lines. computationByNet picks net-price
      // or gross-price mode.
      LicznikCen.Przelicz(wyceny.Pozycje, computationByNet ? SposobLiczenia.PoCenachNetto : SposobLiczenia.PoCenachBrutto,
        miejscPoPrzecinkuCenyW, miejscPoPrzecinkuIloscW, 1, "#,##0.0000");
      PozycjePZ pozycje = new PozycjePZ();


      // Lp is the 1-based position in the source list, so the printed order matches
      // wyceny.Pozycje.
      for (int i = 0; i < wyceny.Pozycje.Count; i++)
      {
        PozycjaPW p = wyceny.Pozycje[i];
        PozycjaWycenyPZ wkr = new PozycjaWycenyPZ()
        {
          Lp = i + 1,

          IdentyfikatorTowaru = p.IdMaterialu.Value.ToString(),
          NazwaTowaru = p.NazwaTowaru,
          Opis = p.OpisTowaru,
          KodGTU = p.KodGTU,
          KodPKWiU = p.KodPKWiU,
          KodCN = p.KodCN,
          KodTowaru = p.KodTowaru,

          Ilosc = p.Ilosc.ToString(format_ilosci),
          Jednostka = p.Jednostka,
          Vat = p.VAT.ToActualString(),
          Rabat = p.Rabat.ToActualString(),

          CenaBrutto = p.CenaBrutto.ToString(format_cen),
          CenaBruttoPoRabacie = p.CenaBruttoPoRabacie.ToString(format_cen),
          CenaNetto = p.CenaNetto.ToString(format_cen),
          CenaNettoPoRabacie = p.CenaNettoPoRabacie.ToString(format_cen),

          WartoscBrutto = p.WartoscBrutto.ToString(format_liczby),
          WartoscBruttoPoRabacie = p.WartoscBruttoPoRabacie.ToString(format_liczby),
          WartoscNetto = p.WartoscNetto.ToString(format_liczby),
          WartoscNettoPoRabacie = p.WartoscNettoPoRabacie.ToString(format_liczby)
        };
        // _Dane is filled from MapRawQuoteLine, the same helper every builder here uses for _Dane.
        wkr._Dane = MapRawQuoteLine(p);
        // Lines whose material is not in the dictionary keep no _OpisTowaru and no Waga from this
        // block.
        if (mp.Istnieje(p.IdMaterialu.Value))
        {
          CMaterial material = mp.DajMaterial(p.IdMaterialu.Value);
          wkr._OpisTowaru = new OpisTowaru(material);
          // Weight is unit weight times quantity, passed to ToDecimalRounded with 4. For example,
          // 0.25 × 3 gives 0.75.
          wkr.Waga = (wkr._OpisTowaru.WagaJednostki * p.Ilosc).ToDecimalRounded(4);

          // The material's custom fields are loaded by its Guid under the Towar document type and
          // then merged into the description.
          var daneDoPoliDodatkoweTowar = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
          wkr._OpisTowaru.LoadCustomFields(daneDoPoliDodatkoweTowar);
        }
        pozycje.Add(wkr);
      }
      return pozycje;
    }

    /// <summary>
    /// Same steps as CreatePzItemsFromPw, but reads PZ lines (PozycjaPZ) from a PZ document.
    /// </summary>
    private static PozycjePZ CreatePzItemsFromPz(DatabaseLibraries.DatabaseObjectProvider.DokumentPZWZ.DokumentPZ wyceny, MaterialsDictionaryProvider mp, int miejscPoPrzecinkuCenyW, int miejscPoPrzecinkuIloscW, bool computationByNet)
    {
      const string format_liczby = "#,##0.0000";
      string format_cen = string.Format("#,##0.{0}", new string('0', miejscPoPrzecinkuCenyW));
      string format_ilosci = string.Format("#,##0.{0}", new string('0', miejscPoPrzecinkuIloscW));

      // As in the PW builder, this runs before any price or value field is formatted below.
      LicznikCen.Przelicz(wyceny.Pozycje, computationByNet ? SposobLiczenia.PoCenachNetto : SposobLiczenia.PoCenachBrutto,
        miejscPoPrzecinkuCenyW, miejscPoPrzecinkuIloscW, 1, "#,##0.0000");
      PozycjePZ pozycje = new PozycjePZ();


      for (int i = 0; i < wyceny.Pozycje.Count; i++)
      {
        PozycjaPZ p = wyceny.Pozycje[i];
        PozycjaWycenyPZ wkr = new PozycjaWycenyPZ()
        {
          Lp = i + 1,

          IdentyfikatorTowaru = p.IdMaterialu.Value.ToString(),
          NazwaTowaru = p.NazwaTowaru,
          Opis = p.OpisTowaru,
          KodGTU = p.KodGTU,
          KodPKWiU = p.KodPKWiU,
          KodCN = p.KodCN,
          KodTowaru = p.KodTowaru,

          Ilosc = p.Ilosc.ToString(format_ilosci),
          Jednostka = p.Jednostka,
          Vat = p.VAT.ToActualString(),
          Rabat = p.Rabat.ToActualString(),

          CenaBrutto = p.CenaBrutto.ToString(format_cen),
          CenaBruttoPoRabacie = p.CenaBruttoPoRabacie.ToString(format_cen),
          CenaNetto = p.CenaNetto.ToString(format_cen),
          CenaNettoPoRabacie = p.CenaNettoPoRabacie.ToString(format_cen),

          WartoscBrutto = p.WartoscBrutto.ToString(format_liczby),
          WartoscBruttoPoRabacie = p.WartoscBruttoPoRabacie.ToString(format_liczby),
          WartoscNetto = p.WartoscNetto.ToString(format_liczby),
          WartoscNettoPoRabacie = p.WartoscNettoPoRabacie.ToString(format_liczby)
        };
        wkr._Dane = MapRawQuoteLine(p);
        // An unknown material leaves the item without a description or weight.
        if (mp.Istnieje(p.IdMaterialu.Value))
        {
          CMaterial material = mp.DajMaterial(p.IdMaterialu.Value);
          wkr._OpisTowaru = new OpisTowaru(material);
          wkr.Waga = (wkr._OpisTowaru.WagaJednostki * p.Ilosc).ToDecimalRounded(4);

          var daneDoPoliDodatkoweTowar = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
          wkr._OpisTowaru.LoadCustomFields(daneDoPoliDodatkoweTowar);

        }
        pozycje.Add(wkr);
      }
      return pozycje;
    }

    /// <summary>
    /// Builds receipt print items. Unlike the warehouse builders it does not call
    /// LicznikCen.Przelicz, and it prints only the gross price and value fields.
    /// </summary>
    private static PozycjeRachunku CreateReceiptItems(Rachunek rachunki, MaterialsDictionaryProvider mp)
    {
      // Price decimals come from the receipt document's LiczbaMiejscPP, and quantity decimals from
      // the global CCommonSettings.MiejscPoPrzecinkuIlosc. Values stay fixed at four places.
      string format_liczby = $"#,##0.{new string('0', rachunki.Dokument.LiczbaMiejscPP)}";
      string format_ilosci = $"#,##0.{new string('0', CCommonSettings.MiejscPoPrzecinkuIlosc)}";
      PozycjeRachunku pozycje = new PozycjeRachunku();
      // Receipt items get no IdentyfikatorTowaru, so lines without a material id are accepted
      // here.
      for (int i = 0; i < rachunki.Pozycje.Count; i++)
      {
        var p = rachunki.Pozycje[i];
        Modele.PozycjaRachunku wkr = new Modele.PozycjaRachunku()
        {
          Lp = i + 1,

          NazwaTowaru = p.NazwaTowaru,
          Opis = p.OpisTowaru,
          KodTowaru = p.KodTowaru,

          Ilosc = p.Ilosc.ToString(format_ilosci),
          Jednostka = p.Jednostka,
          KodGTU = p.KodGTU,
          KodPKWiU = p.KodPKWiU,
          KodCN = p.KodCN,

          Cena = p.CenaBrutto.ToString(format_liczby),
          CenaPoRabacie = p.CenaBruttoPoRabacie.ToString(format_liczby),

          Rabat = p.Rabat.ToActualString(),

          Wartosc = p.WartoscBrutto.ToString("#,##0.0000"),
          WartoscPoRabacie = p.WartoscBruttoPoRabacie.ToString("#,##0.0000")
        };
        // Uzupełnina opisu towaru
        if (p.IdMaterialu.HasValue && p.IdMaterialu.Value > 0 && mp.Istnieje(p.IdMaterialu.Value))
        {
          // Reached only for a positive id that the dictionary contains; the check above is the
          // sole null-or-zero guard among these builders.
          var material = mp.DajMaterial(p.IdMaterialu.Value);
          wkr._OpisTowaru = new OpisTowaru(material);
          // Uzupełnienie pola dodatkowe dla material
          var daneDoPoliDodatkoweTowar = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
          // Custom fields are attached only for known materials. Otherwise the else branch gives
          // an empty OpisTowaru, so every receipt item ends up with a non-null description.
          wkr._OpisTowaru.LoadCustomFields(daneDoPoliDodatkoweTowar);
        }
        else
          wkr._OpisTowaru = new OpisTowaru();

        pozycje.Add(wkr);
      }
      return pozycje;
    }

    /// <summary>
    /// Builds WZ print items from a document of type DokumentRW (aliased above), using the same
    /// format, pricing and material steps as the PZ builders.
    /// </summary>
    private static PozycjeWZ CreateWzItems(DokumentRW wyceny, MaterialsDictionaryProvider mp, int miejscPoPrzecinkuCenyW, int miejscPoPrzecinkuIloscW, bool computationByNet)
    {
      const string format_liczby = "#,##0.0000";
      string format_cen = $"#,##0.{new string('0', miejscPoPrzecinkuCenyW)}";
      string format_ilosci = $"#,##0.{new string('0', miejscPoPrzecinkuIloscW)}";

      // Runs before the loop so the formatted prices and values reflect whatever this call leaves
      // in the lines.
      LicznikCen.Przelicz(wyceny.Pozycje, computationByNet ? SposobLiczenia.PoCenachNetto : SposobLiczenia.PoCenachBrutto,
        miejscPoPrzecinkuCenyW, miejscPoPrzecinkuIloscW, 1, "#,##0.0000");
      PozycjeWZ pozycje = new PozycjeWZ();


      for (int i = 0; i < wyceny.Pozycje.Count; i++)
      {
        PozycjaRW p = wyceny.Pozycje[i];
        PozycjaWycenyWZ wkr = new PozycjaWycenyWZ()
        {
          Lp = i + 1,

          IdentyfikatorTowaru = p.IdMaterialu.Value.ToString(),
          NazwaTowaru = p.NazwaTowaru,
          Opis = p.OpisTowaru,
          KodGTU = p.KodGTU,
          KodPKWiU = p.KodPKWiU,
          KodCN = p.KodCN,
          KodTowaru = p.KodTowaru,

          Ilosc = p.Ilosc.ToString(format_ilosci),
          Jednostka = p.Jednostka,
          Vat = p.VAT.ToActualString(),
          Rabat = p.Rabat.ToActualString(),

          CenaBrutto = p.CenaBrutto.ToString(format_cen),
          CenaBruttoPoRabacie = p.CenaBruttoPoRabacie.ToString(format_cen),
          CenaNetto = p.CenaNetto.ToString(format_cen),
          CenaNettoPoRabacie = p.CenaNettoPoRabacie.ToString(format_cen),

          WartoscBrutto = p.WartoscBrutto.ToString(format_liczby),
          WartoscBruttoPoRabacie = p.WartoscBruttoPoRabacie.ToString(format_liczby),
          WartoscNetto = p.WartoscNetto.ToString(format_liczby),
          WartoscNettoPoRabacie = p.WartoscNettoPoRabacie.ToString(format_liczby)
        };
        wkr._Dane = MapRawQuoteLine(p);
        // As in the PZ builders, a missing dictionary entry leaves Waga and _OpisTowaru unset.
        if (mp.Istnieje(p.IdMaterialu.Value))
        {
          CMaterial material = mp.DajMaterial(p.IdMaterialu.Value);
          wkr._OpisTowaru = new OpisTowaru(material);
          wkr.Waga = (wkr._OpisTowaru.WagaJednostki * p.Ilosc).ToDecimalRounded(4);

          var daneDoPoliDodatkoweTowar = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
          wkr._OpisTowaru.LoadCustomFields(daneDoPoliDodatkoweTowar);
        }
        pozycje.Add(wkr);
      }
      return pozycje;
    }

    /// <summary>
    /// Builds purchase-correction print items as triples of original, corrected and difference
    /// lines, one triple per entry of PozycjeRazem.
    /// </summary>
    private static PozycjeKorekty CreatePurchaseCorrectionItems(KorektaZakupu wyceny, int miejscPoPrzecinkuCenyW, int miejscPoPrzecinkuIloscW)
    {
      // Correction builders obtain the provider themselves instead of receiving it from the
      // caller.
      MaterialsDictionaryProvider mp = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
      const string format_liczby = "#,##0.0000";
      string format_cen = $"#,##0.{new string('0', miejscPoPrzecinkuCenyW)}";
      string format_ilosci = $"#,##0.{new string('0', miejscPoPrzecinkuIloscW)}";


      PozycjeKorekty pozycje = new PozycjeKorekty();


      // No LicznikCen call is made here; the three parts are formatted as they arrive.
      for (int i = 0; i < wyceny.PozycjeRazem.Count; i++)
      {
        var p = wyceny.PozycjeRazem[i];
        // The PozycjaKorekty constructor receives the three masks, so price, quantity and value
        // formatting happens inside it.
        PozycjaKorekty pk_f = new PozycjaKorekty(p.Oryginal, format_cen, format_ilosci, format_liczby);
        PozycjaKorekty pk_k = new PozycjaKorekty(p.Korekta, format_cen, format_ilosci, format_liczby);
        PozycjaKorekty pk_r = new PozycjaKorekty(p.Roznica, format_cen, format_ilosci, format_liczby);

        pk_f._Dane = MapRawQuoteLine(p.Oryginal);
        pk_k._Dane = MapRawQuoteLine(p.Korekta);
        pk_r._Dane = MapRawQuoteLine(p.Roznica);

        // All three parts share one Lp, so a printed triple can be matched by its number.
        pk_f.Lp = i + 1;
        pk_k.Lp = i + 1;
        pk_r.Lp = i + 1;
        // The corrected line's material decides the description for both the corrected and the
        // difference item. A null or non-positive id leaves both descriptions as the constructor
        // set them.
        if (p.Korekta.IdMaterialu.HasValue)
        {
          if (p.Korekta.IdMaterialu.Value > 0)
          {
            // A positive id missing from the dictionary still yields an empty description rather
            // than none.
            OpisTowaru opisTowaru = new OpisTowaru();
            if (mp.Istnieje(p.Korekta.IdMaterialu.Value))
            {
              CMaterial material = mp.DajMaterial(p.Korekta.IdMaterialu.Value);
              opisTowaru = new OpisTowaru(material);
              var daneDoPoliDodatkoweTowar = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
              opisTowaru.LoadCustomFields(daneDoPoliDodatkoweTowar);
            }
            // pk_k and pk_r receive the same OpisTowaru instance, so a change to one shows in the
            // other.
            pk_k._OpisTowaru = opisTowaru;
            pk_r._OpisTowaru = opisTowaru;
          }
        }
        // The original line is looked up separately by its own id, because it may refer to a
        // different material than the corrected line.
        if (p.Oryginal.IdMaterialu.HasValue)
        {
          if (p.Oryginal.IdMaterialu.Value > 0)
          {
            OpisTowaru opisTowaru = new OpisTowaru();
            if (mp.Istnieje(p.Oryginal.IdMaterialu.Value))
            {
              CMaterial material = mp.DajMaterial(p.Oryginal.IdMaterialu.Value);
              opisTowaru = new OpisTowaru(material);
              var daneDoPoliDodatkoweTowar = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
              opisTowaru.LoadCustomFields(daneDoPoliDodatkoweTowar);
            }
            pk_f._OpisTowaru = opisTowaru;
          }
        }
        // The triple is stored as one entry, so pozycje.Count equals wyceny.PozycjeRazem.Count.
        pozycje.Add(new Modele.PozycjaKorektyTuple
        {
          Faktura = pk_f,
          Korekta = pk_k,
          Roznica = pk_r
        });
      }
      return pozycje;
    }

    /// <summary>
    /// Same steps as CreatePurchaseCorrectionItems, applied to a KorektaSprzedazy.
    /// </summary>
    private static PozycjeKorekty CreateSalesCorrectionItems(KorektaSprzedazy wyceny, int miejscPoPrzecinkuCenyW, int miejscPoPrzecinkuIloscW)
    {
      MaterialsDictionaryProvider mp = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
      const string format_liczby = "#,##0.0000";
      string format_cen = $"#,##0.{new string('0', miejscPoPrzecinkuCenyW)}";
      string format_ilosci = $"#,##0.{new string('0', miejscPoPrzecinkuIloscW)}";


      PozycjeKorekty pozycje = new PozycjeKorekty();


      for (int i = 0; i < wyceny.PozycjeRazem.Count; i++)
      {
        var p = wyceny.PozycjeRazem[i];
        PozycjaKorekty pk_f = new PozycjaKorekty(p.Oryginal, format_cen, format_ilosci, format_liczby);
        PozycjaKorekty pk_k = new PozycjaKorekty(p.Korekta, format_cen, format_ilosci, format_liczby);
        PozycjaKorekty pk_r = new PozycjaKorekty(p.Roznica, format_cen, format_ilosci, format_liczby);

        pk_f._Dane = MapRawQuoteLine(p.Oryginal);
        pk_k._Dane = MapRawQuoteLine(p.Korekta);
        pk_r._Dane = MapRawQuoteLine(p.Roznica);

        pk_f.Lp = i + 1;
        pk_k.Lp = i + 1;
        pk_r.Lp = i + 1;
        // The corrected line's material is shared by the corrected and difference items. Ids that
        // are null or not positive leave those descriptions untouched.
        if (p.Korekta.IdMaterialu.HasValue)
        {
          if (p.Korekta.IdMaterialu.Value > 0)
          {
            OpisTowaru opisTowaru = new OpisTowaru();
            if (mp.Istnieje(p.Korekta.IdMaterialu.Value))
            {
              CMaterial material = mp.DajMaterial(p.Korekta.IdMaterialu.Value);
              opisTowaru = new OpisTowaru(material);
              var daneDoPoliDodatkoweTowar = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
              opisTowaru.LoadCustomFields(daneDoPoliDodatkoweTowar);
            }
            pk_k._OpisTowaru = opisTowaru;
            pk_r._OpisTowaru = opisTowaru;
          }
        }
        // The original line gets its own lookup, so its description can differ from the corrected
        // one.
        if (p.Oryginal.IdMaterialu.HasValue)
        {
          if (p.Oryginal.IdMaterialu.Value > 0)
          {
            OpisTowaru opisTowaru = new OpisTowaru();
            if (mp.Istnieje(p.Oryginal.IdMaterialu.Value))
            {
              CMaterial material = mp.DajMaterial(p.Oryginal.IdMaterialu.Value);
              opisTowaru = new OpisTowaru(material);
              var daneDoPoliDodatkoweTowar = PolaDodatkoweHelper.WczytajPolaDodatkoweDoDokumentu(PolaDodatkoweTypDokumentu.Towar, material.Guid);
              opisTowaru.LoadCustomFields(daneDoPoliDodatkoweTowar);
            }
            pk_f._OpisTowaru = opisTowaru;
          }
        }
        // One triple per source entry, in source order.
        pozycje.Add(new Modele.PozycjaKorektyTuple
        {
          Faktura = pk_f,
          Korekta = pk_k,
          Roznica = pk_r
        });
      }
      return pozycje;
    }
  }
}
