using System;
using System.Collections.Generic;
using System.Linq;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT;
using DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATZakup;
using Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes;
using Dalbeno.Exporter.Models.EdiPlusPlus108;
using RejestrSprzedazyVAT = DatabaseLibraries.DatabaseObjectProvider.RejestrVAT.RejestrVATSprzedaz.RejestrSprzedazyVAT;

namespace Wydruki.ExportEpp;

/// <summary>
/// Converts a VAT register to EDI++ 1.08 (registers from October 2020): one document per register
/// document, with its VAT lines of the register's side.
/// </summary>
public class Epp108DataConverter
{
    private static readonly EppStawkaVat[] Rodzaje = { EppStawkaVat.Zwolniony, EppStawkaVat.NiePodlegajacyOdliczeniu, EppStawkaVat.OdwrotneObciazenie, EppStawkaVat.Eksportowy, EppStawkaVat.Unijny, EppStawkaVat.Nieopodatkowany };

    public EppConversionResult<Epp108> ConvertToEpp(RejestrSprzedazyVAT rejestr)
    {
        return Konwertuj(rejestr.Pozycje, false, rejestr.PodmiotNazwa, rejestr.PodmiotNip, rejestr.DataOd, rejestr.DataDo);
    }

    public EppConversionResult<Epp108> ConvertToEpp(RejestrZakupuVAT rejestr)
    {
        return Konwertuj(rejestr.Pozycje, true, rejestr.PodmiotNazwa, rejestr.PodmiotNip, rejestr.DataOd, rejestr.DataDo);
    }

    private static EppConversionResult<Epp108> Konwertuj(List<RejestrDokument> dokumenty, bool zakup, string podmiotNazwa, string podmiotNip, DateTime dataOd, DateTime dataDo)
    {
        var result = new EppConversionResult<Epp108> { EppData = new Epp108() };
        var info = result.EppData.Info;
        info.CelKomunikacji = EppCelKomunikacji.BiuroRachunkowe;
        info.StronaKodowa = EppStronaKodowa.Windows;
        info.NadawcaNazwaSkrocona = podmiotNazwa;
        info.NadawcaNazwaDluga = podmiotNazwa;
        info.NadawcaNip = podmiotNip;
        info.OkresDanychCzyPodany = true;
        info.OkresDanychPoczątek = dataOd;
        info.OkresDanychKoniec = dataDo;
        info.KiedyWykonano = DateTime.Now;

        foreach (var d in EppDokumentRejestru.Z(dokumenty, zakup, result.SkippedDocuments))
        {
            var dokument = new EppDokument();
            var n = dokument.Naglowek;
            n.TypDokumentu = d.Typ;
            n.StatusDokumentu = EppStatusDokumentu.Wykonany;
            n.RodzajTransakcji = EppRodzajTransakcji.Krajowa;
            n.PelnyNumerDokumentu = d.Dokument.DokumentNumer;
            n.NumerDokumentuDostawcy = zakup ? d.Dokument.DokumentNumer : null;
            n.KontrahentNazwaSkrocona = d.Dokument.KontrahentNazwa;
            n.KontrahentNazwaPelna = d.Dokument.KontrahentNazwa;
            n.KontrahentNip = d.Dokument.KontrahentNIP;
            n.KontrahentMiasto = d.Adres.Miasto;
            n.KontrahentKodPocztowy = d.Adres.KodPocztowy;
            n.KontrahentUlicaINumer = d.Adres.UlicaINumer;
            n.PanstwoKontrahenta = d.Adres.Panstwo;
            n.DataWystawienia = d.Dokument.DataWystawienia;
            n.DataSprzedazy = d.Dokument.DataDostawy;
            n.DataOtrzymania = d.DataOtrzymania;
            n.CzyDokumentWgCenNetto = d.Dokument.SposobLiczenia != SposobPrzeliczenia.OdBrutto;
            n.LiczbaPozycji = d.Pozycje.Count;
            n.WartoscNetto = d.Netto;
            n.WartosVat = d.Vat;
            n.WartoscBrutto = d.Brutto;
            n.WalutaSymbol = d.Dokument.WalutaSymbol;
            n.WalutaKurs = d.Dokument.WalutaKurs;
            foreach (var p in d.Pozycje)
            {
                dokument.Zawartosc.Add(new EppZawartoscDokumentObrotowy
                {
                    StawkaVat = EppDokumentRejestru.Stawka(p.Stawka, Rodzaje, EppStawkaVat.Procentowa),
                    WartoscNetto = p.WartoscNettoPLN,
                    WartoscVat = p.WartoscVatPLN,
                    WartoscBrutto = p.WartoscBruttoPLN,
                    WartoscNettoOgolnaKoncowa = p.WartoscNettoPLN,
                    WartoscVatOgolnaKoncowa = p.WartoscVatPLN,
                    WartoscBruttoOgolnaKoncowa = p.WartoscBruttoPLN
                });
            }

            result.EppData.Dokumenty.Add(dokument);
        }

        return result;
    }
}
