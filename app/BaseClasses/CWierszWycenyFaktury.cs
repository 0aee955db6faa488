/*
 * A single priced invoice row: it holds quantity, unit prices, net and gross totals before and
 * after discount, VAT rate and product codes, and keeps the identifiers of the material and the
 * linked warehouse documents in a CNumeryId object. The constructor starts every row blank, with
 * status Unchanged, editing allowed, a fresh Guid and a NumeryMagazynowe wrapper built around the
 * row itself. The subtraction operator builds a difference row: amounts are subtracted field by
 * field, while descriptive fields, codes, discount and VAT rate are copied from the left operand.
 * IsEmpty tells whether an editable row still holds nothing worth keeping.
 */
using System;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Helpers;

namespace BaseClasses
{
    public class CWierszWycenyFaktury : IWierszPrzeliczalny, IWierszPrzeliczalnyMagazynowy
    {
        public bool CanEdit { get; set; }
        public decimal CenaBrutto { get; set; }
        public decimal CenaBruttoPoRabacie { get; set; }
        public decimal CenaNetto { get; set; }
        public decimal CenaNettoPoRabacie { get; set; }
        public decimal Ilosc { get; set; }
        public string Jednostka { get; set; }
        public string KodTowaru { get; set; }
        /// <summary>
        /// Writing null stores 0 in NumeryId, so a cleared material reads back as 0 rather than
        /// null; ZawieraMaterial and IsEmpty test for that 0.
        /// </summary>
        public int? IdMaterialu
        {
            get { return NumeryId.IdMaterialu; }
            set { NumeryId.IdMaterialu = value ?? 0; }
        }
        public string NazwaTowaru { get; set; }
        public string OpisTowaru { get; set; }
        public string Guid { get; set; }
        public bool IsNameEditable { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }        
        public string Klasa { get; set; }
        /// <summary>Number of the invoice the row was taken from; the pricing panel sorts by it.</summary>
        public string NumerFaktury { get; set; }
        public CNumeryId NumeryId { get; set; }
        public decimal Rabat { get; set; }
        public StatusWiersza Status { get; set; }
        public int VAT { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscBruttoPoRabacie { get; set; }
        public decimal WartoscNetto { get; set; }
        public decimal WartoscNettoPoRabacie { get; set; }
        /// <summary>
        /// Only a positive material id counts, so 0 or a negative id means no material.
        /// </summary>
        public bool ZawieraMaterial { get { return NumeryId.IdMaterialu > 0; } }
        /// <summary>
        /// One link is enough: a positive IdWZ, a positive IdWWZ, or a GuidWWZ that is not blank.
        /// </summary>
        public bool PowiazanyZPZWZ { get { return NumeryId.IdWZ > 0 || NumeryId.IdWWZ > 0 || !string.IsNullOrWhiteSpace(NumeryId.GuidWWZ); } }
        public INumeryIdMagazynowe NumeryMagazynowe { get; set; }
        
        public CWierszWycenyFaktury()
        {
            Status = StatusWiersza.Unchanged;

            CanEdit = true;
            IsNameEditable = true;
            // Set before anything else reads it, because IdMaterialu, ZawieraMaterial,
            // PowiazanyZPZWZ and IsEmpty all dereference NumeryId without a null check.
            NumeryId = new CNumeryId();

            NazwaTowaru = string.Empty;
            OpisTowaru = string.Empty;
            Ilosc = 0;
            Jednostka = string.Empty;
            KodGTU = string.Empty;
            KodPKWiU = string.Empty;
            KodCN = string.Empty;
            KodTowaru = string.Empty;
            Klasa = string.Empty;

            CenaNetto = 0;
            Rabat = 0;
            VAT = 0;
            CenaBrutto = 0;

            WartoscNetto = 0;
            WartoscBrutto = 0;

            WartoscNettoPoRabacie = 0;
            WartoscBruttoPoRabacie = 0;

            Guid = GlobalHelper.GetNewGuidAsString();

            // Created last and given this row, so the row's other fields already hold their
            // defaults when the wrapper is built.
            NumeryMagazynowe = new NumeryMagazynowe(this);
        }

        /// <summary>
        /// Example: w1 with Ilosc 5 and WartoscNetto 500 minus w2 with Ilosc 2 and WartoscNetto 200
        /// gives Ilosc 3 and WartoscNetto 300; Rabat and VAT come from w1 unchanged, w2's text
        /// fields are ignored, and the result gets a new Guid and the constructor's defaults for
        /// Status, NumerFaktury and NumeryMagazynowe.
        /// </summary>
        public static CWierszWycenyFaktury operator -(CWierszWycenyFaktury w1, CWierszWycenyFaktury w2)
        {
            return new CWierszWycenyFaktury
            {
                NumeryId = w1.NumeryId,
                CanEdit = w1.CanEdit,
                IsNameEditable = w1.IsNameEditable,
                CenaBrutto = w1.CenaBrutto - w2.CenaBrutto,
                CenaBruttoPoRabacie = w1.CenaBruttoPoRabacie - w2.CenaBruttoPoRabacie,
                CenaNetto = w1.CenaNetto - w2.CenaNetto,
                CenaNettoPoRabacie = w1.CenaNettoPoRabacie - w2.CenaNettoPoRabacie,
                Ilosc = w1.Ilosc - w2.Ilosc,
                Jednostka = w1.Jednostka,
                NazwaTowaru = w1.NazwaTowaru,
                OpisTowaru = w1.OpisTowaru,
                KodTowaru = w1.KodTowaru,
                Klasa = w1.Klasa,
                KodGTU = w1.KodGTU,
                KodPKWiU = w1.KodPKWiU,
                KodCN = w1.KodCN,
                Rabat = w1.Rabat,
                VAT = w1.VAT,
                WartoscBrutto = w1.WartoscBrutto - w2.WartoscBrutto,
                WartoscBruttoPoRabacie = w1.WartoscBruttoPoRabacie - w2.WartoscBruttoPoRabacie,
                WartoscNetto = w1.WartoscNetto - w2.WartoscNetto,
                WartoscNettoPoRabacie = w1.WartoscNettoPoRabacie - w2.WartoscNettoPoRabacie,
                Guid = GlobalHelper.GetNewGuidAsString()
            };
        }

        /// <summary>
        /// A non-editable row is never empty; a quantity of 1 still counts as empty, and totals and
        /// VAT are not checked, so a row with only a VAT rate set is still empty.
        /// </summary>
        public bool IsEmpty()
        {
            return CanEdit && string.IsNullOrEmpty(NazwaTowaru) &&
                             string.IsNullOrEmpty(OpisTowaru) &&
                             string.IsNullOrEmpty(Jednostka) &&
                             string.IsNullOrEmpty(KodGTU) &&
                             string.IsNullOrEmpty(KodPKWiU) &&
                             string.IsNullOrEmpty(KodCN) &&
                             string.IsNullOrEmpty(KodTowaru) &&
                             string.IsNullOrEmpty(Klasa) &&
                             (Ilosc == 0 || Ilosc == 1) &&
                             CenaNetto == 0 &&
                             Rabat == 0 &&
                             CenaBrutto == 0 &&
                             NumeryId.IdWZ == 0 && NumeryId.IdWWZ == 0 &&
                             NumeryId.IdMaterialu == 0;
        }
    }
}
