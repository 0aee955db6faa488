/*
 * Represents one item of an external document, mapped to and from a database row, and exposes the
 * price and value fields of IWierszPrzeliczalny that the price calculator reads and fills.
 * LoadFromRow reads the stored columns and zeroes every after-discount and value field, and these
 * are filled later by LicznikCen when the document computes its totals. SaveToRow writes back only
 * the stored columns. A single price column, WCena, holds either the net or the gross price, and
 * the WCenaBrutto flag tells which.
 */
using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.DokumentyZewnetrzne
{
    public class PozycjaDokumentuZewnetrznego : BaseClasses.Interfaces.Entities.IWierszPrzeliczalny
    {
        #region Właściwości

        /// <summary>
        /// Links the item to its header; DokumentZewnetrzny overwrites it with the header's Guid
        /// before every save.
        /// </summary>
        public Guid GuidDokumentu { get; set; }

        /// <summary>
        /// Null is written to the row as a database null by SaveToRow.
        /// </summary>
        public int? Id { get; set; }

        public int? IdMaterialu { get; set; }

        /// <summary>
        /// On load, 1 is given as the fallback value when the column can't be read as an int.
        /// </summary>
        public int? IdMagazynu { get; set; }

        public string KodGTU { get; set; }

        public string KodPKWiU { get; set; }

        public string KodCN { get; set; }

        /// <summary>
        /// Per-item flag that decides which of the two prices SaveToRow writes into the single
        /// WCena column.
        /// </summary>
        public bool LiczOdCenBrutto { get; set; }

        #endregion

        #region Ctor

        public PozycjaDokumentuZewnetrznego() { }

        #endregion

        #region Overridable methods

        /// <summary>
        /// A static factory that always creates the base type, so an override of LoadFromRow in a
        /// subclass is not reached through it.
        /// </summary>
        public static PozycjaDokumentuZewnetrznego UtworzDokument(DataRow row)
        {
            var doc = new PozycjaDokumentuZewnetrznego();
            doc.LoadFromRow(row);
            return doc;
        }

        /// <summary>
        /// Wczytuje dane pozycji dokumentu z wiersza bazy danych.
        /// </summary>
        public virtual void LoadFromRow(DataRow row)
        {
            //Pole                                  //Wartość                                       //Nazwa kolumny         //Tabela        //Opis kolumny
            Id = DataGettingHelper.ToNullableInt(row[CBDExtDokumentyWiersz.WID]);                           //WID                   //Poz_Ext
            GuidDokumentu = DataGettingHelper.ToGuid(row[CBDExtDokumentyWiersz.WGuidDokumentu]);            //WGuidDokumentu        //Poz_Ext
            IdMagazynu = DataGettingHelper.ToInt(row[CBDExtDokumentyWiersz.WMagId], 1);                     //WMagId                //Poz_Ext
            IdMaterialu = DataGettingHelper.ToNullableInt(row[CBDExtDokumentyWiersz.WMtrId]);               //WMtrId                //Poz_Ext
            NazwaTowaru = DataGettingHelper.ToString(row[CBDExtDokumentyWiersz.WNazwa]);                    //WNazwa                //Poz_Ext
            KodTowaru = DataGettingHelper.ToString(row[CBDExtDokumentyWiersz.WKod]);                        //WKod                  //Kod towaru (np z klatką EAN)
            KodGTU = DataGettingHelper.ToString(row[CBDExtDokumentyWiersz.WKodGTU]);                        //WKodGTU               //Kod GTU
            KodPKWiU = DataGettingHelper.ToString(row[CBDExtDokumentyWiersz.WKodPKWiU]);                    //WKodPKWiU             //Kod PKWiU
            KodCN = DataGettingHelper.ToString(row[CBDExtDokumentyWiersz.WKodCN]);                          //WKodCN                //Kod CN
            Jednostka = DataGettingHelper.ToString(row[CBDExtDokumentyWiersz.WJedn]);                       //WJedn                 //Poz_Ext
            // WCena is read as the net price rounded to 2 places and then copied into CenaBrutto,
            // because the column holds one price only; for example WCena 12.30 gives both prices
            // 12.30, and LiczOdCenBrutto says which one it really is.
            CenaNetto = DataGettingHelper.ToDecimal(row[CBDExtDokumentyWiersz.WCena], 0m, 2);               //WCena                 //Poz_Ext
            CenaBrutto = CenaNetto;
            // Quantity is kept to 6 decimal places, discount to 4, and the VAT rate is an integer
            // percentage with 23 as its fallback.
            Ilosc = DataGettingHelper.ToDecimalRounded(row[CBDExtDokumentyWiersz.WIlosc], 0m, 6);           //WIlosc                //Poz_Ext
            VAT = DataGettingHelper.ToInt(row[CBDExtDokumentyWiersz.WStawkaVat], 23);                       //WStawkaVat            //Poz_Ext
            Rabat = DataGettingHelper.ToDecimal(row[CBDExtDokumentyWiersz.WRabat], 0m, 4);                  //WRabat                //Poz_Ext
            LiczOdCenBrutto = DataGettingHelper.ToBool(row[CBDExtDokumentyWiersz.WCenaBrutto], false);         //WCenaBrutto           //Poz_Ext

            // The computed fields are reset to zero so that nothing from an earlier load survives;
            // they carry values only after the calculator has run.
            CenaNettoPoRabacie = 0m;
            CenaBruttoPoRabacie = 0m;
            WartoscNetto = 0m;
            WartoscBrutto = 0m;
            WartoscNettoPoRabacie = 0m;
            WartoscBruttoPoRabacie = 0m;
        }

        /// <summary>
        /// Zapisuje dane pozycji dokumentu do wiersza bazy danych.
        /// </summary>
        public virtual void SaveToRow(DataRow row)
        {
            //Pole                                  //Wartość                                       //Nazwa kolumny         //Tabela        //Opis kolumny
            row[CBDExtDokumentyWiersz.WID] = DataGettingHelper.ToNullableDatabase(Id);                      //WID                   //Poz_Ext
            row[CBDExtDokumentyWiersz.WGuidDokumentu] = GuidDokumentu;                                      //WGuidDokumentu        //Poz_Ext
            row[CBDExtDokumentyWiersz.WMagId] = DataGettingHelper.ToNullableDatabase(IdMagazynu);           //WMagId                //Poz_Ext
            row[CBDExtDokumentyWiersz.WMtrId] = DataGettingHelper.ToNullableDatabase(IdMaterialu);          //WMtrId                //Poz_Ext
            row[CBDExtDokumentyWiersz.WNazwa] = NazwaTowaru;                                                //WNazwa                //Poz_Ext
            row[CBDExtDokumentyWiersz.WKod] = KodTowaru;                                                    //WKod                  //Kod towaru (np z klatką EAN)
            row[CBDExtDokumentyWiersz.WKodGTU] = KodGTU;                                                    //WKodGTU               //Kod GTU
            row[CBDExtDokumentyWiersz.WKodPKWiU] = KodPKWiU;                                                //WKodPKWiU             //Kod PKWiU
            row[CBDExtDokumentyWiersz.WKodCN] = KodCN;                                                      //WKodCN                //Kod CN
            row[CBDExtDokumentyWiersz.WJedn] = Jednostka;                                                   //WJedn                 //Poz_Ext
            // Mirrors the load: the flag picks which price goes into the single column, so the
            // flag and the price must be saved together.
            row[CBDExtDokumentyWiersz.WCena] = LiczOdCenBrutto ? CenaBrutto : CenaNetto;                                                 //WCena                 //Poz_Ext
            row[CBDExtDokumentyWiersz.WIlosc] = Ilosc;                                                      //WIlosc                //Poz_Ext
            row[CBDExtDokumentyWiersz.WStawkaVat] = VAT;                                                    //WStawkaVat            //Poz_Ext
            row[CBDExtDokumentyWiersz.WRabat] = Rabat;                                                      //WRabat                //Poz_Ext
            // Every saved item is marked as not deleted.
            row[CBDExtDokumentyWiersz.WUsuniety] = false;                                                   //WUsuniety             //Poz_Ext
            row[CBDExtDokumentyWiersz.WCenaBrutto] = LiczOdCenBrutto;                                       //WCenaBrutto           //Poz_Ext
        }

        #endregion

        #region - IPozycja -

        /// <summary>
        /// These properties are what the price calculator reads and writes; OpisTowaru is not part
        /// of the row mapping above.
        /// </summary>
        public string NazwaTowaru { get; set; }

        public string OpisTowaru { get; set; }

        public string KodTowaru { get; set; }

        public string Jednostka { get; set; }

        public decimal Ilosc { get; set; }

        public decimal Rabat { get; set; }

        public int VAT { get; set; }

        /// <summary>
        /// Right after LoadFromRow this equals CenaNetto, because both come from the same column.
        /// </summary>
        public decimal CenaBrutto
        {
            get; set;
        }

        /// <summary>
        /// This field and the value fields below are calculator output only: LoadFromRow zeroes
        /// them and SaveToRow does not store them.
        /// </summary>
        public decimal CenaBruttoPoRabacie
        {
            get; set;
        }

        public decimal CenaNetto
        {
            get; set;
        }

        public decimal CenaNettoPoRabacie
        {
            get; set;
        }

        public decimal WartoscBrutto
        {
            get; set;
        }

        public decimal WartoscBruttoPoRabacie
        {
            get; set;
        }

        public decimal WartoscNetto
        {
            get; set;
        }

        public decimal WartoscNettoPoRabacie
        {
            get; set;
        }

        #endregion
    }
}
