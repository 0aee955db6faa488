/*
 * Holds one document line of a stock or sales operation. It carries prices, quantity, values in
 * the document currency and in PLN, exchange rate, contractor and material references, for display
 * or reporting.
 */
using System;
using BaseClasses.Helpers;

namespace DatabaseLibraries.Helpers
{
    public class Operacja
    {
        public Operacja()
        {
        }

        #region Właściwości

        public decimal CenaBrutto { get; set; }

        public decimal CenaNetto { get; set; }

        public DateTime Data { get; set; }

        public int IDDokumentu { get; set; }

        public int? IDKontrahenta { get; set; }

        public int IDMaterialu { get; set; }

        public int IDWiersza { get; set; }

        public decimal Ilosc { get; set; }

        public BaseClasses.Database.CMaterial Material { get; set; }

        public string NazwaKontrahenta { get; set; }

        public string NrDokumentu { get; set; }

        /// <summary>
        /// Recomputed on each read as Typ, one space, then NrDokumentu. For example, Typ "WZ" and
        /// number "15" give "WZ 15", and a null part becomes empty text.
        /// </summary>
        public string PelnyNumerDokumentu { get { return Typ + " " + NrDokumentu; } }

        public string Typ { get; set; }

        public decimal WalutaKurs { get; set; }

        public string WalutaSymbol { get; set; }

        public decimal WartoscBrutto { get; set; }

        public decimal WartoscBruttoPLN { get; set; }

        public decimal WartoscNetto { get; set; }

        public decimal WartoscNettoPLN { get; set; }

        public decimal WartoscVat { get; set; }

        public decimal WartoscVatPLN { get; set; }

        #endregion
    }
}
