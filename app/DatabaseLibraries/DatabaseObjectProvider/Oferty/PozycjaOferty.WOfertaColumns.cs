/*
 * Maps one offer line to and from a row of the offer-lines table and carries the price and value
 * fields used in total calculations. Loading fills defaults and clears every derived figure, while
 * saving writes only the stored columns, with one price column whose meaning depends on
 * LiczOdCenBrutto.
 */
using System;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;


namespace DatabaseLibraries.DatabaseObjectProvider.Oferty
{
    public class PozycjaOferty : IWierszPrzeliczalny
    {
        public Guid Guid { get; set; }
        public int? ID { get; set; }
        public int IDOferty { get; set; }
        public int IDMagazynu { get; set; }
        public int? IdMaterialu { get; set; }
        public string NazwaTowaru { get; set; }
        public string OpisTowaru { get; set; }
        public string KodTowaru { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }
        public string Jednostka { get; set; }
        public decimal Ilosc { get; set; }
        public decimal Rabat { get; set; }
        public int VAT { get; set; }
        public bool LiczOdCenBrutto { get; set; }

        public decimal CenaBrutto { get; set; }
        public decimal CenaBruttoPoRabacie { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaNettoPoRabacie { get; set; }

        public decimal WartoscBrutto { get; set; }
        public decimal WartoscBruttoPoRabacie { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscNettoPoRabacie { get; set; }

        public static PozycjaOferty UtworzDokument(System.Data.DataRow row)
        {
            var wynik = new PozycjaOferty();
            wynik.LoadFromRow(row);
            return wynik;
        }

        public virtual void LoadFromRow(System.Data.DataRow row)
        {
            // Missing IDMagazynu defaults to 1, a missing VAT to 23, and a missing Ilosc to 0m.
            ID = DataGettingHelper.ToNullableInt(row[WOferta.WO.ID]);
            Guid = DataGettingHelper.ToGuid(row[WOferta.WO.Guid], null);
            IDOferty = DataGettingHelper.ToInt(row[WOferta.WO.IDOferty]);
            IDMagazynu = DataGettingHelper.ToInt(row[WOferta.WO.IDMagazynu], 1);
            IdMaterialu = DataGettingHelper.ToNullableInt(row[WOferta.WO.ID_Towaru]);
            NazwaTowaru = DataGettingHelper.ToString(row[WOferta.WO.NazwaTowaru]);
            OpisTowaru = DataGettingHelper.ToString(row[WOferta.WO.OpisTowaru]);
            KodTowaru = DataGettingHelper.ToString(row[WOferta.WO.KodTowaru]);
            KodGTU = DataGettingHelper.ToString(row[WOferta.WO.KodGTU]);
            KodPKWiU = DataGettingHelper.ToString(row[WOferta.WO.KodPKWiU]);
            KodCN = DataGettingHelper.ToString(row[WOferta.WO.KodCN]);
            Jednostka = DataGettingHelper.ToString(row[WOferta.WO.Jednostka]);
            Ilosc = DataGettingHelper.ToDecimalRounded(row[WOferta.WO.Ilosc], 0m, 6);
            VAT = DataGettingHelper.ToInt(row[WOferta.WO.VAT], 23);
            Rabat = DataGettingHelper.ToDecimal(row[WOferta.WO.Rabat]);
            CenaNetto = DataGettingHelper.ToDecimal(row[WOferta.WO.CenaNetto], 0, 2);
            LiczOdCenBrutto = DataGettingHelper.ToBool(row[WOferta.WO.LiczOdCenBrutto], false);
            // Only one price column exists, so its value is copied into both CenaNetto and
            // CenaBrutto. The after-discount prices and all values are zeroed until the line is
            // recalculated; Oferta.WczytajOferte passes the lines to LicznikCen.Przelicz straight
            // after loading.
            CenaBrutto = CenaNetto;
            CenaNettoPoRabacie = 0;
            CenaBruttoPoRabacie = 0;
            WartoscNetto = 0;
            WartoscBrutto = 0;
            WartoscNettoPoRabacie = 0;
            WartoscBruttoPoRabacie = 0;
        }

        /// <summary>
        /// ID and the derived prices and values are not written; the row keeps its own ID, and
        /// Usluga is always set to false.
        /// </summary>
        public virtual void SaveToRow(System.Data.DataRow row)
        {
            row[WOferta.WO.Guid] = Guid;
            row[WOferta.WO.IDOferty] = IDOferty;
            row[WOferta.WO.IDMagazynu] = IDMagazynu;
            row[WOferta.WO.ID_Towaru] = DataGettingHelper.ToNullableDatabase(IdMaterialu);
            row[WOferta.WO.NazwaTowaru] = NazwaTowaru;
            row[WOferta.WO.OpisTowaru] = OpisTowaru;
            row[WOferta.WO.KodTowaru] = KodTowaru;
            row[WOferta.WO.KodGTU] = KodGTU;
            row[WOferta.WO.KodPKWiU] = KodPKWiU;
            row[WOferta.WO.KodCN] = KodCN;
            row[WOferta.WO.Jednostka] = Jednostka;
            // The price column holds the gross price when LiczOdCenBrutto is set and the net price
            // otherwise. For example, with the flag on and CenaBrutto 123.00, the column stores
            // 123.00, and reloading sets both CenaNetto and CenaBrutto to 123.00.
            row[WOferta.WO.CenaNetto] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            row[WOferta.WO.Ilosc] = Ilosc;
            row[WOferta.WO.VAT] = VAT;
            row[WOferta.WO.Rabat] = Rabat;
            // The flag is stored as 1 or 0, and LoadFromRow reads it back through ToBool with
            // false as the fallback.
            row[WOferta.WO.LiczOdCenBrutto] = LiczOdCenBrutto ? 1 : 0;
            row[WOferta.WO.Usluga] = false;
        }
    }
}
