/*
 * Maps one line of a recurring document between a DataRow and an object, in both directions.
 * UtworzDokument builds an instance by calling LoadFromRow, and SaveToRow writes the editable
 * fields back to a row. The row keeps a single price in its Cena column, and LiczOdCenBrutto
 * decides whether that price is treated as gross or net. The after-discount prices and all line
 * values are not stored in the row: they are set to zero on load and are not written back.
 */
using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne
{
    public class PozycjaDokumentuCyklicznego : BaseClasses.Interfaces.Entities.IWierszPrzeliczalny
    {
        public System.Nullable<int> Id { get; set; }
        public System.Nullable<int> IdDokumentu { get; set; }
        public System.Nullable<int> IdMaterialu { get; set; }
        /// <summary>
        /// Unlike the other ids, this one is not nullable, so SaveToRow always writes a number here
        /// and never DBNull.
        /// </summary>
        public int IdMagazynu { get; set; }

        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }
        /// <summary>
        /// Selects which of CenaBrutto and CenaNetto SaveToRow writes into the single Cena column.
        /// </summary>
        public bool LiczOdCenBrutto { get; set; }

        public PozycjaDokumentuCyklicznego()
        {
        }

        /// <summary>
        /// Always creates this base class, so an override of LoadFromRow in a derived class is not
        /// used by this factory.
        /// </summary>
        public static PozycjaDokumentuCyklicznego UtworzDokument(DataRow row)
        {
            var pozycjaDokumentu = new PozycjaDokumentuCyklicznego();

            pozycjaDokumentu.LoadFromRow(row);

            return pozycjaDokumentu;
        }

        /// <summary>
        /// Each column is read by name through the DataRow indexer, so the row must contain every
        /// column named here or the lookup throws.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            this.Id = DataGettingHelper.ToNullableInt(row["ID"]);
            this.IdDokumentu = DataGettingHelper.ToNullableInt(row["ID_Dokumentu"]);

            this.IdMagazynu = DataGettingHelper.ToInt(row["ID_Magazynu"], 1);
            this.IdMaterialu = DataGettingHelper.ToNullableInt(row["ID_Materialu"]);

            this.NazwaTowaru = DataGettingHelper.ToString(row["Nazwa"]);
            this.OpisTowaru = DataGettingHelper.ToString(row["Opis"]);
            this.KodTowaru = DataGettingHelper.ToString(row["KodProduktu"]);
            this.KodGTU = DataGettingHelper.ToString(row["KodGtu"]);
            this.KodPKWiU = DataGettingHelper.ToString(row["KodPkwiu"]);
            this.KodCN = DataGettingHelper.ToString(row["KodCn"]);
            this.Jednostka = DataGettingHelper.ToString(row["Jednostka"]);

            // The row holds only one price, so the same value goes into both CenaNetto and
            // CenaBrutto. For example, a Cena of 123.00 loads as 123.00 in both properties.
            this.CenaNetto = DataGettingHelper.ToDecimal(row["Cena"], 0, 2);
            this.CenaBrutto = this.CenaNetto;
            this.Ilosc = DataGettingHelper.ToDecimalRounded(row["Ilosc"], 0, 6);
            this.VAT = DataGettingHelper.ToInt(row["Vat"], 23);
            this.Rabat = DataGettingHelper.ToDecimal(row["Rabat"]);

            this.LiczOdCenBrutto = DataGettingHelper.ToBool(row["WyliczONDCennaBrutto"], false);

            // None of these fields is stored in the row, so they start at zero and keep that value
            // until other code sets them.
            this.CenaNettoPoRabacie = 0;
            this.CenaBruttoPoRabacie = 0;
            this.WartoscNetto = 0;
            this.WartoscBrutto = 0;
            this.WartoscNettoPoRabacie = 0;
            this.WartoscBruttoPoRabacie = 0;
        }

        /// <summary>
        /// Does not write ID, so the row keeps whatever ID it already had, and the zeroed computed
        /// fields are not saved.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            // A DataRow column takes DBNull.Value rather than a C# null, and the cast to object
            // lets both operands of ?? share one type.
            row["ID_Dokumentu"] = this.IdDokumentu ?? (object)DBNull.Value;
            row["ID_Magazynu"] = this.IdMagazynu;
            row["ID_Materialu"] = this.IdMaterialu ?? (object)DBNull.Value;
            row["Nazwa"] = this.NazwaTowaru;
            row["Opis"] = this.OpisTowaru;
            row["KodProduktu"] = this.KodTowaru;
            row["KodGtu"] = this.KodGTU;
            row["KodPkwiu"] = this.KodPKWiU;
            row["KodCn"] = this.KodCN;
            row["Jednostka"] = this.Jednostka;
            // Mirrors the load step. When LiczOdCenBrutto is true, CenaBrutto is stored, otherwise
            // CenaNetto. A line loaded with Cena 123.00 and saved without changes writes 123.00
            // back in either case.
            row["Cena"] = this.LiczOdCenBrutto ? this.CenaBrutto : this.CenaNetto;
            row["Ilosc"] = this.Ilosc;
            row["Vat"] = this.VAT;
            row["Rabat"] = this.Rabat;

            // Every saved line gets Blokada set to false, whatever value the row held before.
            row["Blokada"] = false;
            // The flag is stored as 1 or 0 and is read back through ToBool in LoadFromRow.
            row["WyliczONDCennaBrutto"] = this.LiczOdCenBrutto ? 1 : 0;
        }

        /// <summary>
        /// Nazwa towaru
        /// </summary>
        public string NazwaTowaru { get; set; }

        /// <summary>
        /// Opis towaru
        /// </summary>
        public string OpisTowaru { get; set; }

        /// <summary>
        /// Kod towaru
        /// </summary>
        public string KodTowaru { get; set; }

        /// <summary>
        /// Jednostka towaru
        /// </summary>
        public string Jednostka { get; set; }

        /// <summary>
        /// Ilość
        /// </summary>
        public decimal Ilosc { get; set; }

        /// <summary>
        /// Rabat procentowy
        /// </summary>
        public decimal Rabat { get; set; }

        /// <summary>
        /// Stawka VAT
        /// </summary>
        public int VAT { get; set; }

        /// <summary>
        /// Cena brutto przed rabatem
        /// </summary>
        public decimal CenaBrutto { get; set; }

        /// <summary>
        /// Cena brutto po rabacie
        /// </summary>
        public decimal CenaBruttoPoRabacie { get; set; }

        /// <summary>
        /// Cena netto przed rabatem
        /// </summary>
        public decimal CenaNetto { get; set; }

        /// <summary>
        /// Cena netto po rabacie
        /// </summary>
        public decimal CenaNettoPoRabacie { get; set; }

        /// <summary>
        /// Wartość brutto przed rabatem
        /// </summary>
        public decimal WartoscBrutto { get; set; }

        /// <summary>
        /// Wartość brutto po rabacie
        /// </summary>
        public decimal WartoscBruttoPoRabacie { get; set; }

        /// <summary>
        /// Wartość netto przed rabatem
        /// </summary>
        public decimal WartoscNetto { get; set; }

        /// <summary>
        /// Wartość netto po rabacie
        /// </summary>
        public decimal WartoscNettoPoRabacie { get; set; }
    }
}
