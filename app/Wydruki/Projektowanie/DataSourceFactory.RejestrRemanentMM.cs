/*
 * Turns four kinds of source documents into print models for report templates: an invoice
 * statement, an inter-warehouse transfer (MM) document, a VAT sales register and an inventory
 * count. Each CreateDataSource overload builds a new model and fills the issuer block through a
 * subject helper of this partial class. It then copies header fields and maps each source row or
 * item into a model line. Row-based sources are read by column name through DataGettingHelper,
 * which converts raw cell values to typed ones. The MM and inventory overloads fetch a materials
 * provider on each call, and totals are summed from the finished lines.
 */
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider;
using DatabaseLibraries.DatabaseObjectProvider.DokumentMM;
using Wydruki.Projektowanie.Modele;
using Wydruki.Projektowanie.Modele.Dokumenty;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Wydruki.Projektowanie
{
    public static partial class DataSourceFactory
    {
        /// <summary>
        /// Builds the statement model by mapping each DataRowView of the statement's view to one
        /// line, in the order the view yields them; an empty view gives an empty list, not null.
        /// </summary>
        public static ZestawienieRachunkow CreateDataSource(Dokumenty.CZestawienieRachunkow zestawienie)
        {
            var result = new ZestawienieRachunkow
                         {
                             Pozycje = new List<PozycjaZestawieniaRachunkow>(),
                             DanePodmiotu = SubjectFromStatement(zestawienie)
                         };

            foreach (DataRowView row in zestawienie.Pozycje)
            {
                var pozycja = new PozycjaZestawieniaRachunkow();
                // Column names must match the statement's data exactly, since the DataRowView
                // string indexer throws when a named column is absent.
                pozycja.NumerRachunku = DataGettingHelper.ToString(row["NumerPelny"]);
                pozycja.DataWystawienia = DataGettingHelper.ToDateTime(row["DataWystawienia"]);
                pozycja.DataSprzedazy = DataGettingHelper.ToDateTime(row["DataSprzedazy"]);
                pozycja.TerminZaplaty = DataGettingHelper.ToDateTime(row["TerminZaplaty"]);
                pozycja.NabywcaAdres = DataGettingHelper.ToString(row["NabywcaAdres"]);
                pozycja.NabywcaNazwa = DataGettingHelper.ToString(row["NabywcaNazwa"]);
                pozycja.NabywcaNip = DataGettingHelper.ToString(row["NabywcaNIP"]);
                pozycja.SprzedawcaAdres = DataGettingHelper.ToString(row["SprzedawcaAdres"]);
                pozycja.SprzedawcaNazwa = DataGettingHelper.ToString(row["SprzedawcaNazwa"]);
                pozycja.SprzedawcaNip = DataGettingHelper.ToString(row["SprzedawcaNIP"]);
                pozycja.Waluta = DataGettingHelper.ToString(row["WalutaSymbol"]);
                pozycja.WalutaKurs = DataGettingHelper.ToDecimal(row["WalutaKurs"]);
                pozycja.Wartosc = DataGettingHelper.ToDecimal(row["Wartosc"]);
                pozycja.PozostaloDoZaplaty = DataGettingHelper.ToDecimal(row["PozostaloDoZaplaty"]);
                result.Pozycje.Add(pozycja);
            }
            return result;
        }

        /// <summary>
        /// Builds the MM print model from the header, the item list, per-item labels and weight and
        /// gross-amount totals.
        /// </summary>
        public static Modele.Dokumenty.DokumentMM CreateDataSource(DatabaseLibraries.DatabaseObjectProvider.DokumentMM.DokumentMM mm)
        {
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            // The barcode text is "mm" followed by the document id, so document id 125 gives
            // "mm125".
            var mmObj = new Modele.Dokumenty.DokumentMM()
                        {
                            _KodKreskowy = $@"mm{mm.Dokument.Id}"
                        };

            // Net values are passed on with a fixed 2 decimal places, while quantity precision
            // comes from the common settings; both go only to BuildMmItems.
            int miejscPoFormieWartoscNetto = 2;
            int miejscPoFormieIlosc = CCommonSettings.MiejscPoPrzecinkuIlosc;

            // The source warehouse is resolved from IdMagazynMinus and the target from
            // IdMagazynPlus.
            mmObj.MagazynZrodlowy = DatabaseLibraries.DatabaseObjectProvider.Helpers.MagazynHelper.DajMagazyn(mm.Dokument.IdMagazynMinus);
            mmObj.MagazynDocelowy = DatabaseLibraries.DatabaseObjectProvider.Helpers.MagazynHelper.DajMagazyn(mm.Dokument.IdMagazynPlus);

            // The addresses are read from the warehouse objects fetched just above, so those
            // lookups must run first.
            mmObj.MagazynZrodlowyAdres = mmObj.MagazynZrodlowy.DajAdresMagazynu();
            mmObj.MagazynDocelowyAdres = mmObj.MagazynDocelowy.DajAdresMagazynu();

            mmObj.NumerDokumentu = mm.Dokument.NumerWlasny;
            mmObj.Tytul = mm.Dokument.Tytul;
            mmObj.Data = mm.Dokument.Data;
            mmObj.DokumentWystawil = mm.Dokument.DokumentWystawil;
            mmObj.DokumentOdebral = mm.Dokument.DokumentOdebral;
            mmObj.Uwagi = mm.Dokument.Uwagi;
            // Issuer data comes from the main entity's ID rather than from the MM document itself.
            mmObj.DanePodmiotu = BuildSubject(CDatabaseObjectProvider.PodmiotGlowny.ID, null);
            mmObj.WartoscNetto = mm.Dokument.WartoscNetto;
            mmObj.WartoscBrutto = mm.Dokument.WartoscBrutto;
            mmObj.WalutaSymbol = mm.Dokument.WalutaSymbol;
            mmObj.WalutaKurs = mm.Dokument.WalutaKurs;

            // The lines are built before the weight total below, which sums their Waga values.
            mmObj.PozycjeMM = BuildMmItems(mm, materialsProvider, miejscPoFormieWartoscNetto, miejscPoFormieIlosc, false);
            mmObj.PozycjeMMZakup = BuildMmSalesItems(mm);

            // Labels are built from the raw document items, not from the mapped lines, using the
            // same materials provider.
            mmObj.EtykietyTowarow = LabelBuilder.BuildLabels(mm.Pozycje, materialsProvider);

            mmObj.EtykietyTowarowZbiorcze = LabelBuilder.BuildQuantityLabels(mm.Pozycje, materialsProvider);

            // Summing an empty item list gives a total weight of 0.
            mmObj.WagaRazem = mmObj.PozycjeMM.Sum(x => x.Waga);

            // The amount in words is taken from the document's gross value, not from the line
            // totals, and is followed by a space and the currency symbol; the same pattern repeats
            // for four languages.
            mmObj.RazemSlownieBruttoPL = Helpers.Liczby.Slownie(mm.Dokument.WartoscBrutto) + " " + mm.Dokument.WalutaSymbol;
            mmObj.RazemSlownieBruttoEN = Helpers.Liczby.SlownieEN(mm.Dokument.WartoscBrutto) + " " + mm.Dokument.WalutaSymbol;
            mmObj.RazemSlownieBruttoDE = Helpers.Liczby.SlownieDE(mm.Dokument.WartoscBrutto) + " " + mm.Dokument.WalutaSymbol;
            mmObj.RazemSlownieBruttoFR = Helpers.Liczby.SlownieFR(mm.Dokument.WartoscBrutto) + " " + mm.Dokument.WalutaSymbol;

            return mmObj;
        }

        /// <summary>
        /// Builds the VAT sales register model: header fields, all register lines, and per-rate net
        /// and tax totals.
        /// </summary>
        public static RejestrSprzedazyVAT CreateDataSource(Dokumenty.CRejestrSprzedazyVAT rejestr)
        {
            var result = new RejestrSprzedazyVAT();
            result.DataOd = rejestr.DateFrom;
            result.DataDo = rejestr.DateTo;
            result.DatyOpis = rejestr.DataOpis;
            result.FiltrOpis = rejestr.Filtr;
            result.DanePodmiotu = SubjectFromSalesRegister(rejestr);
            // The lines are materialized once, so the copy loop and every per-rate sum read the
            // same snapshot instead of enumerating the source again for each sum.
            var pozycje = rejestr.PozycjeRejestruVat.ToArray();
            foreach (var pozycja in pozycje)
            {
                result.Pozycje.Add(pozycja);
            }
            // Each rate bucket's net and tax amounts are summed separately across lines; for
            // example, two lines with Stawka23 net 100 and 50 give 150. An empty register gives
            // zeros.
            result.Suma.Stawka0.Netto = pozycje.Sum(x => x.Wartosci.Stawka0.Netto);
            result.Suma.Stawka0.PTU = pozycje.Sum(x => x.Wartosci.Stawka0.PTU);
            result.Suma.Stawka5.Netto = pozycje.Sum(x => x.Wartosci.Stawka5.Netto);
            result.Suma.Stawka5.PTU = pozycje.Sum(x => x.Wartosci.Stawka5.PTU);
            result.Suma.Stawka8.Netto = pozycje.Sum(x => x.Wartosci.Stawka8.Netto);
            result.Suma.Stawka8.PTU = pozycje.Sum(x => x.Wartosci.Stawka8.PTU);
            result.Suma.Stawka23.Netto = pozycje.Sum(x => x.Wartosci.Stawka23.Netto);
            result.Suma.Stawka23.PTU = pozycje.Sum(x => x.Wartosci.Stawka23.PTU);
            result.Suma.StawkaNP.Netto = pozycje.Sum(x => x.Wartosci.StawkaNP.Netto);
            result.Suma.StawkaNP.PTU = pozycje.Sum(x => x.Wartosci.StawkaNP.PTU);
            result.Suma.StawkaZW.Netto = pozycje.Sum(x => x.Wartosci.StawkaZW.Netto);
            result.Suma.StawkaZW.PTU = pozycje.Sum(x => x.Wartosci.StawkaZW.PTU);
            result.Suma.StawkaOO.Netto = pozycje.Sum(x => x.Wartosci.StawkaOO.Netto);
            result.Suma.StawkaOO.PTU = pozycje.Sum(x => x.Wartosci.StawkaOO.PTU);
            result.Suma.StawkaPUSTA.Netto = pozycje.Sum(x => x.Wartosci.StawkaPUSTA.Netto);
            result.Suma.StawkaPUSTA.PTU = pozycje.Sum(x => x.Wartosci.StawkaPUSTA.PTU);
            result.Suma.StawkaWDT.Netto = pozycje.Sum(x => x.Wartosci.StawkaWDT.Netto);
            result.Suma.StawkaWDT.PTU = pozycje.Sum(x => x.Wartosci.StawkaWDT.PTU);
            return result;
        }

        /// <summary>
        /// Builds the inventory model from the header fields and the rows of the inventory table,
        /// adding product descriptions and summed value totals.
        /// </summary>
        public static Remanent CreateDataSource(Dokumenty.CRemanent remanent)
        {
            var materialsProvider = CDatabaseObjectProvider.GetMaterialsProvider(false, false);
            var remanentSource = new Remanent();
            remanentSource.DanePodmiotu = SubjectFromInventory(remanent);
            remanentSource.DataWykonania = remanent.DataWykonania;
            remanentSource.Magazyn = remanent.Magazyn;
            remanentSource.Nazwa = remanent.Nazwa;
            remanentSource.Uwagi = remanent.Uwagi;
            remanentSource.Wystawil = remanent.Wystawil;
            remanentSource.Odebral = remanent.Odebral;
            remanentSource.OstatniaPozycja = remanent.OstatniaPozycja;
            remanentSource.Pozycje = new PozycjeRemanentu();
            // Lp numbering starts at 1 and goes up by one per row in table order, so the third row
            // gets 3.
            var poz = 1;
            foreach (DataRow row in remanent.PozycjeRemanentu.Rows)
            {
                var item = new PozycjaRemanentu();
                item.Lp = poz++;
                item.IdTowaru = DataGettingHelper.ToInt(row[Consts.Towary.IdTowaru]);
                item.NazwaTowaru = DataGettingHelper.ToString(row[Consts.Towary.nazwa]);
                item.KodTowaru = DataGettingHelper.ToString(row[Consts.Towary.kod]);
                item.Jednostka = DataGettingHelper.ToString(row[Consts.Towary.jednostka]);
                // The counted quantity comes from the "Zapas" column.
                item.Ilosc = DataGettingHelper.ToDecimal(row["Zapas"]);
                item.CenaNetto = DataGettingHelper.ToDecimal(row["CenaNetto"]);
                item.CenaBrutto = DataGettingHelper.ToDecimal(row["CenaBrutto"]);
                item.Vat = DataGettingHelper.ToDecimal(row["Vat"]);
                item.WartoscNetto = DataGettingHelper.ToDecimal(row["WartoscNetto"]);
                item.WartoscBrutto = DataGettingHelper.ToDecimal(row["WartoscBrutto"]);
                // The existence check guards the DajMaterial call; a product id not known to the
                // provider gets an empty description, so the template still receives an object.
                if (materialsProvider.Istnieje(item.IdTowaru))
                {
                    item._OpisTowaru = new OpisTowaru(materialsProvider.DajMaterial(item.IdTowaru));
                }
                else
                {
                    item._OpisTowaru = new OpisTowaru();
                }
                remanentSource.Pozycje.Add(item);
            }
            // Totals are recomputed from the mapped lines rather than taken from the inventory
            // header, so they always match the printed rows.
            remanentSource.WartoscNetto = remanentSource.Pozycje.Sum(x => x.WartoscNetto);
            remanentSource.WartoscBrutto = remanentSource.Pozycje.Sum(x => x.WartoscBrutto);
            return remanentSource;
        }
    }
}
