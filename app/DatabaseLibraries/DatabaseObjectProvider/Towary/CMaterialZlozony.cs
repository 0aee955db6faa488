using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider.Towary
{
    /// <summary>
    /// One component of a composed product: a row of MaterialyZlozone (NavBDMaterialyZlozone),
    /// where Symbol holds the composed product's Guid in upper case.
    /// </summary>
    public class CMaterialZlozony
    {
        public Guid GuidTowaru { get; set; }

        public Guid GuidSkladnika { get; set; }

        public decimal Ilosc { get; set; }

        public static CMaterialZlozony UtworzDokument(DataRow row)
        {
            return new CMaterialZlozony
            {
                GuidTowaru = row["Symbol"].ToGuid(),
                GuidSkladnika = row["GuidSkladnika"].ToGuid(),
                Ilosc = row["Ilosc"].ToDecimal(0m)
            };
        }

        public void SaveToRow(DataRow row)
        {
            row["Symbol"] = GuidTowaru.ToString().ToUpper();
            row["GuidSkladnika"] = GuidSkladnika;
            row["Ilosc"] = Ilosc;
        }
    }
}
