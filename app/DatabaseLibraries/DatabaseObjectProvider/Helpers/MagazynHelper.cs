using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.RodzajeCen;
using DatabaseLibraries.DatabaseObjectProvider.Towary;
using static DatabaseLibraries.DatabaseObjectProvider.Towary.CenyTowaru;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DatabaseLibraries.DatabaseObjectProvider.Helpers
{
    public class MagazynHelper
    {
        #region POLA I WŁAŚCIWOŚCI
        #endregion
        #region METODY PUBLICZNE KLASY
        /// <summary>
        /// Zwraca magazyn o wskazanym id
        /// </summary>
        /// <param name="idMagazynu"></param>
        /// <returns></returns>
        public static IMagazyn DajMagazyn(int idMagazynu)
        {
            // Returns null when no cached warehouse has this id.
            return DatabaseCache.Cache.WszystkieMagazyny.FirstOrDefault(m => m.ID == idMagazynu);
        }
        /// <summary>
        /// <para>Metoda pozwalająca zaktualizować tyzlko ceny sprzedaży w celu obsługi "aktualizowania" na dokumencie sprzedaży, czyli metoda musi dopasować nowe ceny towarów do towarów.</para>
        /// <para>W praktyce metoda tworzy lub rozszerza ceny wybranego rodzaju ceny o wszystkie towary umieszczone na wycenie, a w razie potrzeby o nowe towary, przypisując je do przekazanego rodzaju ceny.</para>
        /// <para>Metoda korzysta z klasy MaterialyCenyBezRodzaju, ponieważ nie posiada identyfikatora rodzaju ceny w SELECTach.</para>
        /// </summary>
        /// <param name="pozycjeWyceny"></param>
        /// <param name="rodzajCeny"></param>
        public static void MagazynAktualizujCenySprzedazy(IEnumerable<CWierszWycenyFaktury> pozycjeWyceny, IRodzajCeny rodzajCeny)
        {
            // Materialised once, because the input is searched again for each price row.
            var listaTowarow = pozycjeWyceny.ToList();
            if (listaTowarow.Count > 0)
            {//jesli mamy towary na wycenie
                var idsTowarow = listaTowarow
                    .Select(t => t.NumeryId.IdMaterialu)
                    .Distinct()
                    .ToList();
                // Purchase prices are read first, so markup and margin can be set against them.
                var ceny = MagazynHelper.pobierzAktualnaCeneZakupuTowarow(idsTowarow);
                using (var cenyTowarow = new NavBDMaterialyCenyBezRodzaju())
                {
                    DataTable dt = cenyTowarow.DajCenyDoTowarow(idsTowarow, rodzajCeny);
                    int j = dt.Rows.Count;
                    for (int i = 0; i < j; i++)
                    {
                        var cena = CenaTowaru.UtworzDokument(dt.Rows[i]);
                        // Several lines can share a material; the first line's prices win.
                        var pozycjaWyceny = listaTowarow.First(t => t.NumeryId.IdMaterialu == cena.IdTowaru);
                        cena.Netto = pozycjaWyceny.CenaNettoPoRabacie;
                        cena.Brutto = pozycjaWyceny.CenaBruttoPoRabacie;
                        cena.StawkaVat = pozycjaWyceny.VAT;
                        // Products with no purchase price use 0 as the cost base.
                        var nettoZakupu = ceny.FirstOrDefault(c => c.IdTowaru == cena.IdTowaru)?.Netto ?? 0M;
                        cena.WyznaczNarzutIMarze(nettoZakupu);
                        cena.SaveToRow(dt.Rows[i]);
                        // Ids left in the list after this loop have no existing price row of this
                        // kind.
                        idsTowarow.Remove(cena.IdTowaru);
                    }
                    //jeśli mam towary dla każdego z wybranych towarów, to istnieje już cena w magazynie zatem mogę nadpisać jej wartość, reszta towarów musi zostać dopisana na koniec
                    DataTableHelper.WyrownajLiczbeWierszy(dt, dt.Rows.Count + idsTowarow.Count);
                    for (int i = 0; i < idsTowarow.Count; i++)
                    {
                        var idTowaru = idsTowarow[i];
                        var pozycjaWyceny = listaTowarow.First(t => t.NumeryId.IdMaterialu == idTowaru);
                        var cena = new CenaTowaru
                        {
                            Id = null,
                            GuidRodzajuCeny = rodzajCeny.Guid,
                            IdTowaru = idTowaru,
                            Netto = pozycjaWyceny.CenaNettoPoRabacie,
                            Brutto = pozycjaWyceny.CenaBruttoPoRabacie,
                            StawkaVat = pozycjaWyceny.VAT,
                            Narzut = 0M,
                            Marza = 0M,
                            Aktualizuj = false
                        };
                        // New rows start at index j, right after the rows already loaded.
                        cena.SaveToRow(dt.Rows[i + j]);
                    }
                    cenyTowarow.UpdateData();
                }
            }
        }
        /// <summary>
        /// <para>Metoda pozwalająca zaktualizować tylko ceny zakupu i dostawców w celu obsługi "aktualizowania" na dokumencie zakupu, czyli metoda musi dopasować nowe ceny zakupy towarów do towarów.</para>
        /// <para>W praktyce metoda tworzy lub rozszerza ceny wybranego rodzaju ceny o wszystkie towary umieszczone na wycenie, a w razie potrzeby o nowe towary, przypisując je do przekazanego rodzaju ceny.</para>
        /// <para>Metoda wykorzystuje obiekty DataRow w celu pobrania jak najszybciej interesujących danych dla wszystkich towarów biorących udział we wskazanej wycenie faktury.</para>
        /// </summary>
        /// <param name="pozycjeWyceny"></param>
        /// <param name="rodzajCeny"></param>
        public static void MagazynAktualizujCenyZakupu(IEnumerable<CWierszWycenyFaktury> pozycjeWyceny, IRodzajCeny rodzajCeny)
        {
            // Every price kind is loaded, so each product ends up with one row per kind.
            List<RodzajCeny> rodzajeCen = RodzajeCen.RodzajeCen.WczytajRodzajeCen();
            var przyjecieWyceny = pozycjeWyceny.ToArray();
            if (przyjecieWyceny.Length > 0)//jesli mamy towary na wycenie
            {
                var idsTowarow = przyjecieWyceny
                    .Select(t => t.NumeryId.IdMaterialu)
                    .Distinct()
                    .ToList();
                foreach (int idTowaru in idsTowarow)
                {
                    // A separate navigator and update for each product; a failure partway leaves
                    // the earlier products saved.
                    using (var cenyTowarow = new NavBDMaterialyCenyBezRodzaju())
                    {
                        var pozycjaWyceny = przyjecieWyceny.First(t => t.NumeryId.IdMaterialu == idTowaru);
                        DataTable dt = cenyTowarow.DajCenyDoTowarow(new List<int>() { idTowaru });
                        List<CenaTowaru> ceny = dt.Rows.OfType<DataRow>().Select(CenaTowaru.UtworzDokument).ToList();
                        // Pads the table with one new row for each price kind the product has no
                        // price of yet; the loaded rows stay as they are.
                        int nowyWiersz = ceny.Count;
                        DataTableHelper.WyrownajLiczbeWierszy(dt, nowyWiersz + rodzajeCen.Count(rc => ceny.All(c => c.GuidRodzajuCeny != rc.Guid)));
                        for (int i = 0; i < rodzajeCen.Count; i++)
                        {
                            var rc = rodzajeCen[i];
                            var cena = ceny.FirstOrDefault(c => c.GuidRodzajuCeny == rc.Guid);
                            // A loaded price goes back to the row it was read from, a new one to
                            // the next added row.
                            var wiersz = dt.Rows[cena != null ? ceny.IndexOf(cena) : nowyWiersz++];
                            if (cena == null)
                            {
                                // A missing price kind starts at zero with a fixed VAT rate of 23.
                                cena = new CenaTowaru
                                {
                                    Id = null,
                                    GuidRodzajuCeny = rc.Guid,
                                    IdTowaru = idTowaru,
                                    Aktualizuj = false,
                                    Marza = 0M,
                                    Narzut = 0M,
                                    Netto = 0M,
                                    Brutto = 0M,
                                    StawkaVat = 23
                                };
                            }
                            // Only the default purchase price kind copies the invoice prices;
                            // other kinds are worked out from the new net purchase price.
                            if (cena.GuidRodzajuCeny == CCommonSettings.DomyslnyRodzajCenyZakupu)
                            {
                                cena.StawkaVat = pozycjaWyceny.VAT;
                                cena.Netto = pozycjaWyceny.CenaNettoPoRabacie;
                                cena.Brutto = pozycjaWyceny.CenaBruttoPoRabacie;
                            }
                            else
                            {
                                // Prices are recalculated from markup only when the price has
                                // Aktualizuj set; markup and margin are always refreshed.
                                if (cena.Aktualizuj)
                                {
                                    cena.WyznaczCenyZNarzutu(pozycjaWyceny.CenaNettoPoRabacie);
                                }
                                cena.WyznaczNarzutIMarze(pozycjaWyceny.CenaNettoPoRabacie);
                            }
                            cena.SaveToRow(wiersz);
                        }
                        cenyTowarow.UpdateData();
                    }


                }
            }
        }
        /// <summary>
        /// Metoda tworzy nowe towary na podstawie informacji na wskazanej wycenie (czyli de facto z faktury wybranej na przyjęciu magazynowym).
        /// </summary>
        /// <param name="pozycjeWyceny"></param>
        public static void MagazynUtworzNoweTowary(IEnumerable<CWierszWycenyFaktury> pozycjeWyceny)
        {
            var wszystkieMaterialy = GetMaterialsProvider().DajMaterialy();
            foreach (var wycena in pozycjeWyceny)
            {
                // Matches on name, unit and supplier code, each compared without case.
                var znalezionyMaterial = wszystkieMaterialy.FirstOrDefault(t =>
                    t.Nazwa.Equals(wycena.NazwaTowaru, StringComparison.InvariantCultureIgnoreCase) &&
                    t.Jednostka.Equals(wycena.Jednostka, StringComparison.InvariantCultureIgnoreCase) &&
                    t.KodTowarowyDostawcy.Equals(wycena.KodTowaru, StringComparison.InvariantCultureIgnoreCase));
                if (znalezionyMaterial != null)
                {
                    wycena.NumeryId.IdMaterialu = znalezionyMaterial.Id;
                }
            }
            // Lines that still have no material after matching get new products; the input is
            // enumerated more than once.
            var towaryDoUtworzenia = pozycjeWyceny.Where(w => !w.ZawieraMaterial).ToArray();
            if (towaryDoUtworzenia.Length > 0)
            {
                using (var nav = new NavBDMaterialy(true, false)
                {
                    PageSize = int.MaxValue
                })
                {
                    // One new row per missing product; row i is paired with line i.
                    var dt = nav.GetNewRows(towaryDoUtworzenia.Length).Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        var towar = CMaterial.UtworzDokument(dt.Rows[i]);
                        var wycena = towaryDoUtworzenia[i];
                        // The new id is written back to the line, so later price updates can find
                        // the product.
                        wycena.NumeryId.IdMaterialu = towar.Id;

                        towar.Nazwa = wycena.NazwaTowaru;
                        towar.OznaczenieKodowe = wycena.KodTowaru;
                        towar.Jednostka = wycena.Jednostka;
                        // New products start with zero quantity.
                        towar.Ilosc = 0M;
                        towar.KodGTU = wycena.KodGTU;
                        towar.KodPKWiU = wycena.KodPKWiU;
                        towar.KodCN = wycena.KodCN;
                        towar.SaveToRow(dt.Rows[i]);
                    }
                    nav.UpdateData();
                }
            }
        }
        /// <summary>
        /// Zwraca provider towarów używany przez wszelkie moduły do wyszukiwania danych na podstawie przykładowej wartości
        /// </summary>
        /// <param name="excludeHidden">Domyślnie wyklucza towary ukryte.</param>
        /// <returns></returns>
        public static MaterialsDictionaryProvider GetMaterialsProvider(bool excludeHidden = true)
        {
            return new MaterialsDictionaryProvider(excludeHidden, false);
        }
        #endregion
        #region METODY PRYWATNE KLASY
        /// <summary>
        /// Metoda pobiera z DataBase aktualne ceny wskazanych towarów w domyślnym rodzaju ceny zakupu.
        /// </summary>
        /// <param name="idsTowarow"></param>
        private static List<CenaTowaru> pobierzAktualnaCeneZakupuTowarow(List<int> idsTowarow)
        {
            // Throws if the default purchase price kind is not in the cache.
            var rodzajCenyZakupu = DatabaseCache.Cache.RodzajeCen.First(r => r.Guid == CCommonSettings.DomyslnyRodzajCenyZakupu);
            using (var cenyTowarow = new NavBDMaterialyCenyBezRodzaju())
            {
                DataTable dt = cenyTowarow.DajCenyDoTowarow(idsTowarow, rodzajCenyZakupu);
                return dt.Rows.OfType<DataRow>().Select(CenaTowaru.UtworzDokument).ToList();
            }
        }
        #endregion
    }
}
