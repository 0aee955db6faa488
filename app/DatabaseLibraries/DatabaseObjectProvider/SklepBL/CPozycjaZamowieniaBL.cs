/*
 * Converts one order line between a DataRow whose columns start with WWW_ and an object
 * implementing IWierszPrzeliczalny. UtworzDokument builds the object by calling LoadFromRow, and
 * SaveToRow writes it back. Both directions use one price column, WWW_CENABRUTTO, whose meaning
 * depends on the WWW_PCENA flag. Loading copies that one price into both CenaBrutto and CenaNetto
 * and sets every after-discount price and value to zero, so those figures hold nothing useful
 * until something assigns them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Models;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.Towary;

namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL
{
    public class CPozycjaZamowieniaBL : IWierszPrzeliczalny
    {
        public CPozycjaZamowieniaBL() { }

        public bool CzyTowar { get; set; }
        public int? Id { get; set; }
        public int IdWWZ { get; set; }
        public int IdWZ { get; set; }
        public int? IdZamowieniaBL { get; set; }
        public int? IdMaterialu { get; set; }
        public int IdMagazynu { get; set; }
        public string KodGTU { get; set; }
        public string KodPKWiU { get; set; }
        public string KodCN { get; set; }
        public bool LiczOdCenBrutto { get; set; }

        /// <summary>
        /// Always creates the base class, so an override of LoadFromRow in a subclass is not
        /// reached through this factory.
        /// </summary>
        public static CPozycjaZamowieniaBL UtworzDokument(DataRow row)
        {
            CPozycjaZamowieniaBL cPozycjaZamowieniaBL = new CPozycjaZamowieniaBL();
            cPozycjaZamowieniaBL.LoadFromRow(row);
            return cPozycjaZamowieniaBL;
        }

        public virtual void LoadFromRow(DataRow row)
        {
            this.Id = DataGettingHelper.ToNullableInt(row["WWW_ID"]);
            this.IdZamowieniaBL = DataGettingHelper.ToNullableInt(row["WWW_BL_ID"]);
            // Null document identifiers load as 0, and SaveToRow turns 0 back into DBNull, so a
            // null survives a load and save round trip.
            this.IdWZ = DataGettingHelper.ToInt(row["WWW_WZ_ID"], 0);
            this.IdWWZ = DataGettingHelper.ToInt(row["WWW_WWZ_ID"], 0);
            this.IdMaterialu = DataGettingHelper.ToNullableInt(row["WWW_TW_ID"]);
            // A null warehouse loads as 1, and SaveToRow writes that 1 without a null check, so
            // after a round trip the row holds 1 instead of DBNull.
            this.IdMagazynu = DataGettingHelper.ToInt(row["WWW_MG_ID"], 1);
            this.CzyTowar = DataGettingHelper.ToBool(row["WWW_CZYTOWAR"], false);
            this.NazwaTowaru = DataGettingHelper.ToString(row["WWW_NAZWA"]);
            this.KodTowaru = DataGettingHelper.ToString(row["WWW_KOD"]);
            this.KodPKWiU = DataGettingHelper.ToString(row["WWW_PKWIU"]);
            this.KodCN = DataGettingHelper.ToString(row["WWW_CN"]);
            this.KodGTU = DataGettingHelper.ToString(row["WWW_GTU"]);
            this.Jednostka = DataGettingHelper.ToString(row["WWW_JM"]);
            this.Ilosc = DataGettingHelper.ToDecimalRounded(row["WWW_ILOSC"], Decimal.Zero, (byte)6);
            this.VAT = DataGettingHelper.ToInt(row["WWW_VAT"]);
            this.Rabat = DataGettingHelper.ToDecimal(row["WWW_RABATPROCENT"]);
            this.CenaBrutto = DataGettingHelper.ToDecimal(row["WWW_CENABRUTTO"], Decimal.Zero, (byte)2);
            // The single stored price is copied to both fields whichever kind it is. For example,
            // with LiczOdCenBrutto false and CenaNetto 10.00, SaveToRow stores 10.00 in
            // WWW_CENABRUTTO, and the next load gives CenaBrutto = CenaNetto = 10.00.
            this.CenaNetto = this.CenaBrutto;
            this.LiczOdCenBrutto = DataGettingHelper.ToBool(row["WWW_PCENA"], false);
            // These six fields are not read from the row; they start at zero on every load.
            this.CenaNettoPoRabacie = Decimal.Zero;
            this.CenaBruttoPoRabacie = Decimal.Zero;
            this.WartoscNetto = Decimal.Zero;
            this.WartoscBrutto = Decimal.Zero;
            this.WartoscNettoPoRabacie = Decimal.Zero;
            this.WartoscBruttoPoRabacie = Decimal.Zero;
        }

        /// <summary>
        /// WWW_ID is never written here, so the row's key is whatever the row already holds.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            DataRow dataRow1 = row;
            string index = "WWW_BL_ID";
            int? idZamowieniaBl = this.IdZamowieniaBL;
            object obj;
            // A missing order id is stored as DBNull rather than 0.
            if (!idZamowieniaBl.HasValue)
            {
                obj = (object)DBNull.Value;
            }
            else
            {
                idZamowieniaBl = this.IdZamowieniaBL;
                obj = (object)idZamowieniaBl.Value;
            }
            dataRow1[index] = obj;
            row["WWW_WZ_ID"] = this.IdWZ > 0 ? (object)this.IdWZ : (object)DBNull.Value;
            row["WWW_WWZ_ID"] = this.IdWWZ > 0 ? (object)this.IdWWZ : (object)DBNull.Value;
            row["WWW_MG_ID"] = (object)this.IdMagazynu;
            DataRow dataRow2 = row;
            string index1 = "WWW_TW_ID";
            idZamowieniaBl = this.IdMaterialu;
            // The material id is written only when it has a value greater than zero; null, 0 or a
            // negative id all become DBNull.
            dataRow2[index1] = idZamowieniaBl.GetValueOrDefault() > 0 & idZamowieniaBl.HasValue ? (object)this.IdMaterialu : (object)DBNull.Value;
            row["WWW_CZYTOWAR"] = (object)this.CzyTowar;
            row["WWW_NAZWA"] = (object)this.NazwaTowaru;
            row["WWW_KOD"] = (object)this.KodTowaru;
            row["WWW_PKWIU"] = (object)this.KodPKWiU;
            row["WWW_CN"] = (object)this.KodCN;
            row["WWW_GTU"] = (object)this.KodGTU;
            row["WWW_JM"] = (object)this.Jednostka;
            row["WWW_ILOSC"] = (object)this.Ilosc;
            // VAT is kept as an int but stored through ToByte.
            row["WWW_VAT"] = (object)DataGettingHelper.ToByte((object)this.VAT);
            row["WWW_RABATPROCENT"] = (object)this.Rabat;
            // The purchase-price flag is always written as false, whatever the row held before.
            row["WWW_CENAZAKUPU"] = (object)false;
            // Stores gross or net price depending on LiczOdCenBrutto. LoadFromRow reads this
            // column back with the flag from WWW_PCENA, written on the next line.
            row["WWW_CENABRUTTO"] = (object)(this.LiczOdCenBrutto ? this.CenaBrutto : this.CenaNetto);
            // The flag is written as 1 or 0, and LoadFromRow reads it back with ToBool.
            row["WWW_PCENA"] = (object)(this.LiczOdCenBrutto ? 1 : 0);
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
