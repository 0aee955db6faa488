/*
 * Converts one item of a recurring document between a DataRow and an object whose properties are
 * set from the row's columns. A single price column backs both CenaNetto and CenaBrutto, and the
 * LiczOdCenBrutto flag picks which property is written back to it. LoadFromRow zeroes the
 * after-discount and value fields rather than reading them, so they stay at zero until something
 * recalculates the item. SaveToRow writes back every loaded column except Id and also clears the
 * Edytowany column.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyCykliczne
{
    public class PozycjaDokumentuCyklicznego: IWierszPrzeliczalny
    {
        public int? Id { get; set; }
        public int? IdDokumentu { get; set; }
        public int? IdMaterialu { get; set; }
        public int IdMagazynu { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }
        public bool LiczOdCenBrutto { get; set; }

        /// <summary>
        /// Builds the item through LoadFromRow, so a subclass override of LoadFromRow is not
        /// reached from here because the instance is always the base type.
        /// </summary>
        public static PozycjaDokumentuCyklicznego UtworzDokument(DataRow row)
        {
            var dokument = new PozycjaDokumentuCyklicznego();
            dokument.LoadFromRow(row);
            return dokument;
        }

        /// <summary>
        /// Missing or unconvertible values fall back to the defaults passed to the helper: 1 for
        /// IdMagazynu, 0 for the prices and quantity, 23 for VAT and false for LiczOdCenBrutto.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {

            Id = DataGettingHelper.ToNullableInt(row[NazwyKolumnPozycjaDokumentuCyklicznego.Id]);
            IdDokumentu = DataGettingHelper.ToNullableInt(row[NazwyKolumnPozycjaDokumentuCyklicznego.IdDokumentu]);
            IdMagazynu = DataGettingHelper.ToInt(row[NazwyKolumnPozycjaDokumentuCyklicznego.IdMagazynu], 1);
            IdMaterialu = DataGettingHelper.ToNullableInt(row[NazwyKolumnPozycjaDokumentuCyklicznego.IdMaterialu]);
            NazwaTowaru = DataGettingHelper.ToString(row[NazwyKolumnPozycjaDokumentuCyklicznego.NazwaTowaru]);
            OpisTowaru = DataGettingHelper.ToString(row[NazwyKolumnPozycjaDokumentuCyklicznego.OpisTowaru]);
            KodTowaru = DataGettingHelper.ToString(row[NazwyKolumnPozycjaDokumentuCyklicznego.KodTowaru]);
            KodGTU = DataGettingHelper.ToString(row[NazwyKolumnPozycjaDokumentuCyklicznego.KodGTU]);
            KodPKWiU = DataGettingHelper.ToString(row[NazwyKolumnPozycjaDokumentuCyklicznego.KodPKWiU]);
            KodCN = DataGettingHelper.ToString(row[NazwyKolumnPozycjaDokumentuCyklicznego.KodCN]);
            Jednostka = DataGettingHelper.ToString(row[NazwyKolumnPozycjaDokumentuCyklicznego.Jednostka]);
            CenaNetto = DataGettingHelper.ToDecimal(row[NazwyKolumnPozycjaDokumentuCyklicznego.CenaNetto], 0.0M, 2);
            // Only one price is stored, so both prices start from the same value. For example, a
            // stored 100.00 gives CenaNetto = CenaBrutto = 100.00 whether or not LiczOdCenBrutto
            // is set.
            CenaBrutto = CenaNetto;
            Ilosc = DataGettingHelper.ToDecimalRounded(row[NazwyKolumnPozycjaDokumentuCyklicznego.Ilosc], 0.0M, 6);
            VAT = DataGettingHelper.ToInt(row[NazwyKolumnPozycjaDokumentuCyklicznego.VAT], 23);
            Rabat = DataGettingHelper.ToDecimal(row[NazwyKolumnPozycjaDokumentuCyklicznego.Rabat]);
            LiczOdCenBrutto = DataGettingHelper.ToBool(row[NazwyKolumnPozycjaDokumentuCyklicznego.LiczOdCenBrutto], false);

            // None of these six fields has a column in the row, so each load resets them to zero
            // instead of keeping values from an earlier calculation.
            CenaNettoPoRabacie = 0;
            CenaBruttoPoRabacie = 0;            
            WartoscNetto = 0;
            WartoscNettoPoRabacie = 0;            
            WartoscBrutto = 0;
            WartoscBruttoPoRabacie = 0;
        }

        public virtual void SaveToRow(DataRow row)
        {            
            // The cast to object gives both branches one type, and a null identifier is stored as
            // DBNull.Value. Id is never written, so the row keeps its own key.
            row[NazwyKolumnPozycjaDokumentuCyklicznego.IdDokumentu] = IdDokumentu==null? (object)DBNull.Value : IdDokumentu;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.IdMagazynu] = IdMagazynu;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.IdMaterialu] = IdMaterialu == null ? (object)DBNull.Value : IdMaterialu;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.NazwaTowaru] = NazwaTowaru;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.OpisTowaru] = OpisTowaru;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.KodTowaru] = KodTowaru;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.KodGTU] = KodGTU;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.KodPKWiU] = KodPKWiU;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.KodCN] = KodCN;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.Jednostka] = Jednostka;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.CenaNetto] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.Ilosc] = Ilosc;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.VAT] = VAT;
            row[NazwyKolumnPozycjaDokumentuCyklicznego.Rabat] = Rabat;
            // Every save marks the row as not edited, whatever its earlier value.
            row[NazwyKolumnPozycjaDokumentuCyklicznego.Edytowany] = false;
            // The flag is stored as the integer 1 or 0, which ToBool turns back into a bool on
            // load.
            row[NazwyKolumnPozycjaDokumentuCyklicznego.LiczOdCenBrutto] = LiczOdCenBrutto ? 1 : 0;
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
