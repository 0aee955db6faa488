/*
 * Holds one offer line item that is read from a DataRow by LoadFromRow and written back to a row
 * by SaveToRow; UtworzDokument creates and loads an item in one call. Loading fills identifiers,
 * product codes, quantity, VAT, discount and net price, sets the gross price equal to the net
 * price and zeroes every discounted price and line value. Saving writes the stored fields back,
 * putting either the net or the gross price into the single cenaNetto column.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using System;
using System.Data;

namespace DatabaseLibraries.DatabaseObjectProvider.Oferty
{
    public class PozycjaOferty : IWierszPrzeliczalny
    {
        public PozycjaOferty()
        {
        }

        Guid _Guid = default;
        int? _ID = null;
        int _IDOferty = default;
        int _IDMagazynu = default;
        string _KodGTU = default;
        string _KodPKWiU = default;
        string _KodCN = default;
        bool _LiczOdCenBrutto = default;

        public Guid Guid { get => _Guid; set => _Guid = value; }
        public int? ID { get => _ID; set => _ID = value; }
        public int IDOferty { get => _IDOferty; set => _IDOferty = value; }
        public int IDMagazynu { get => _IDMagazynu; set => _IDMagazynu = value; }
        public string KodGTU { get => _KodGTU; set => _KodGTU = value; }
        public string KodPKWiU { get => _KodPKWiU; set => _KodPKWiU = value; }
        public string KodCN { get => _KodCN; set => _KodCN = value; }
        public bool LiczOdCenBrutto { get => _LiczOdCenBrutto; set => _LiczOdCenBrutto = value; }

        /// <summary>
        /// The row must contain every column LoadFromRow reads, or the DataRow indexer throws for
        /// the missing name.
        /// </summary>
        public static PozycjaOferty UtworzDokument(DataRow row)
        {
            var _pozycja = new PozycjaOferty();
            _pozycja.LoadFromRow(row);
            return _pozycja;
        }

        public virtual void LoadFromRow(DataRow row)
        {
            ID = row["id"].ToNullableInt();
            Guid = row["guid"].ToGuid(null);
            IDOferty = row["idOferty"].ToInt();
            IDMagazynu = row["idMagazynu"].ToInt(1);

            IdMaterialu = row["idMaterialu"].ToNullableInt();
            NazwaTowaru = DataGettingHelper.ToString(row["nazwaTowaru"]);
            OpisTowaru = DataGettingHelper.ToString(row["OpisTowaru"]);
            KodTowaru = DataGettingHelper.ToString(row["kodTowaru"]);
            KodGTU = DataGettingHelper.ToString(row["kodGTU"]);
            KodPKWiU = DataGettingHelper.ToString(row["kodPKWiU"]);
            KodCN = DataGettingHelper.ToString(row["kodCN"]);
            Jednostka = DataGettingHelper.ToString(row["jednostka"]);
            Ilosc = row["ilosc"].ToDecimalRounded(0m, 6);
            VAT = row["vat"].ToInt(23);
            Rabat = row["rabat"].ToDecimal();
            CenaNetto = row["cenaNetto"].ToDecimal(0m, 2);
            LiczOdCenBrutto = row["czyLiczOdCenBrutto"].ToBool(false);

            // The gross price starts as a plain copy of the net price, not net plus VAT: with
            // cenaNetto 100.00 and vat 23, CenaBrutto is 100.00 right after loading.
            CenaBrutto = CenaNetto;
            CenaNettoPoRabacie = 0m;
            CenaBruttoPoRabacie = 0m;
            WartoscNetto = 0m;
            WartoscBrutto = 0m;
            WartoscNettoPoRabacie = 0m;
            WartoscBruttoPoRabacie = 0m;
        }

        public virtual void SaveToRow(DataRow row)
        {
            // The item's Guid goes into guidWierszaZrodlowego rather than a guid column, and ID is
            // not written at all.
            row["guidWierszaZrodlowego"] = Guid;

            row["idOferty"] = IDOferty;
            row["idMagazynu"] = IDMagazynu;

            row["idMaterialu"] = IdMaterialu.ToNullableDatabase();
        
            row["nazwaTowaru"] = NazwaTowaru;
            row["OpisTowaru"] = OpisTowaru;
            row["kodTowaru"] = KodTowaru;
            row["kodGTU"] = KodGTU;
            row["kodPKWiU"] = KodPKWiU;
            row["kodCN"] = KodCN;
            row["jednostka"] = Jednostka;
            // One column stores whichever price the flag selects: with CenaNetto 100, CenaBrutto
            // 123 and LiczOdCenBrutto true, 123 is stored.
            row["cenaNetto"] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            row["ilosc"] = Ilosc;
            row["vat"] = VAT;
            row["rabat"] = Rabat;
            // The flag is stored as the integer 1 or 0, while czyUsuniety is set to false on every
            // saved row.
            row["czyLiczOdCenBrutto"] = LiczOdCenBrutto ? 1 : 0;

            row["czyUsuniety"] = false;
        }

        public int? IdMaterialu { get; set; }


        public string NazwaTowaru { get; set; }

        public string OpisTowaru { get; set; }

        public string KodTowaru { get; set; }

        public string Jednostka { get; set; }

        public decimal Ilosc { get; set; }

        public decimal Rabat { get; set; }

        public int VAT { get; set; }

        /// <summary>
        /// Equals CenaNetto after LoadFromRow and replaces it in the saved row when LiczOdCenBrutto
        /// is true.
        /// </summary>
        public decimal CenaBrutto { get; set; }

        /// <summary>
        /// This and the other discounted prices and line values are zero after loading, and
        /// SaveToRow writes none of them.
        /// </summary>
        public decimal CenaBruttoPoRabacie { get; set; }

        public decimal CenaNetto { get; set; }

        public decimal CenaNettoPoRabacie { get; set; }

        public decimal WartoscBrutto { get; set; }

        public decimal WartoscBruttoPoRabacie { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscNettoPoRabacie { get; set; }
    }
}
