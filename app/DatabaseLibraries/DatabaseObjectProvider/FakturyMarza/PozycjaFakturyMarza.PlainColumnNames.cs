/*
 * Maps one margin invoice line between a DataRow of the lines table and the typed properties used
 * by the price calculator. UtworzDokument creates an empty line and fills it through LoadFromRow,
 * and SaveToRow writes it back. Loading and saving are not symmetric: several properties are fixed
 * or zeroed on load and not written on save, and a single stored price serves as both net and
 * gross.
 */
using BaseClasses;
using BaseClasses.Helpers;
using System;
using System.Data;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.FakturyMarza
{
    public class PozycjaFakturyMarza : INumeryIdMagazynowe, IWierszPrzeliczalny
    {
        public PozycjaFakturyMarza()
        { }

        public bool CzyTowar { get; set; }

        public int? Id { get; set; }

        public int? IdFaktury { get; set; }
        public int? IdMaterialu { get; set; }

        public int IdWWZ { get; set; }
        public int IdWZ { get; set; }
        public int IdZlecenia { get; set; }
        public int IdMagazynu { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }

        public bool LiczOdCenBrutto { get; set; }

        public static PozycjaFakturyMarza UtworzDokument(DataRow row)
        {
            var kol = new PozycjaFakturyMarza();
            kol.LoadFromRow(row);

            return kol;
        }

        public virtual void LoadFromRow(DataRow row)
        {
            // Id is read here, but SaveToRow does not write the ID column.
            this.Id = row["ID"].ToNullableInt();
            this.IdFaktury = row["IDFaktury"].ToNullableInt();

            // IdZlecenia is always 0 after loading, and SaveToRow does not store it.
            IdZlecenia = 0;
            // Null IDWZ and IDWWZ become 0, and SaveToRow turns 0 back into DBNull, so a null
            // value round-trips as null.
            IdWZ = row["IDWZ"].ToInt(0);
            IdWWZ = row["IDWWZ"].ToInt(0);
            // A missing warehouse defaults to 1, and SaveToRow then writes that 1 into the row.
            this.IdMagazynu = row["IDMagazynu"].ToInt(1);

            this.IdMaterialu = row["IDMaterialu"].ToNullableInt();
            this.CzyTowar = false;
            this.NazwaTowaru = row["Nazwa"].ToString();
            this.OpisTowaru = row["NazwaFVDodatkowa"].ToString();
            this.KodTowaru = row["NumerKat"].ToString();
            this.Jednostka = row["Jednostka"].ToString();
            // The quantity is rounded to 6 decimal places and defaults to 0.
            this.Ilosc = row["Ilosc"].ToDecimalRounded(0M, 6);
            // VAT is set to the empty rate on every load, whatever the row holds, and SaveToRow
            // does not store it.
            this.VAT = StawkiVATHelper.ToInt(StawkiVAT.Pusta);
            this.Rabat = row["Rabat"].ToDecimal();
            this.KodGTU = row["GTUSymbol"].ToString();
            this.KodPKWiU = row["PKWiUSymbol"].ToString();
            this.KodCN = row["CNSymbol"].ToString();

            // The single stored price, CenaZakupu, is read at 2 decimals into CenaNetto and then
            // copied to CenaBrutto; because LiczOdCenBrutto is true, the calculator treats it as a
            // gross price.
            this.CenaNetto = row["CenaZakupu"].ToDecimal(0M, 2);
            LiczOdCenBrutto = true;
            CenaBrutto = CenaNetto;
            // Computed prices and values start at zero; FakturaMarza.Przelicz runs LicznikCen over
            // the lines after they are loaded.
            CenaNettoPoRabacie = 0M;
            CenaBruttoPoRabacie = 0;
            WartoscNetto = 0;
            WartoscBrutto = 0;
            WartoscNettoPoRabacie = 0;
            WartoscBruttoPoRabacie = 0;
        }

        public virtual void SaveToRow(DataRow row)
        {
            row["IDFaktury"] = IdFaktury.HasValue ? (object)IdFaktury.Value : DBNull.Value;
            row["IDWZ"] = IdWZ > 0 ? (object)IdWZ : DBNull.Value;
            row["IDWWZ"] = IdWWZ > 0 ? (object)IdWWZ : DBNull.Value;
            row["IDMagazynu"] = IdMagazynu;

            // A null IdMaterialu compares as false against 0, so both null and non-positive IDs
            // become DBNull.
            row["IDMaterialu"] = IdMaterialu > 0 ? (object)IdMaterialu : DBNull.Value;
            row["Nazwa"] = NazwaTowaru;
            row["NazwaFVDodatkowa"] = OpisTowaru;
            row["NumerKat"] = KodTowaru;
            row["GTUSymbol"] = KodGTU;
            row["PKWiUSymbol"] = KodPKWiU;
            row["CNSymbol"] = KodCN;
            row["Jednostka"] = Jednostka;

            row["Ilosc"] = Ilosc;
            row["Rabat"] = Rabat;
            // Only one price is saved, chosen by LiczOdCenBrutto; for example, with CenaBrutto
            // 123, CenaNetto 100 and LiczOdCenBrutto true, 123 is stored, and the next load sets
            // both prices to 123.
            row["CenaZakupu"] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            // Always written as false, whatever the row held before.
            row["PoprawkiPrzeciazone"] = false;
        }

        public string NazwaTowaru { get; set; }

        public string OpisTowaru { get; set; }

        public string KodTowaru { get; set; }

        public string Jednostka { get; set; }

        public decimal Ilosc { get; set; }

        public decimal Rabat { get; set; }

        public int VAT { get; set; }

        public decimal CenaBrutto { get; set; }

        public decimal CenaBruttoPoRabacie { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal CenaNettoPoRabacie { get; set; }

        public decimal WartoscBrutto { get; set; }

        public decimal WartoscBruttoPoRabacie { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscNettoPoRabacie { get; set; }
    }
}
