using System;
using System.Data;
using BaseClasses.Helpers;

namespace DatabaseLibraries
{
    /// <summary>
    /// One partner note read from a row of NavBDNotatki (table Notatki); the print model of a
    /// partner lists them.
    /// </summary>
    public class CNotatkaKontrahenta
    {
        public DateTime Data { get; set; }
        public string Temat { get; set; }
        public string Tresc { get; set; }

        public static CNotatkaKontrahenta UtworzDokument(DataRow r)
        {
            return new CNotatkaKontrahenta
            {
                Data = DataGettingHelper.ToDateTime(r["Data"]),
                Temat = DataGettingHelper.ToString(r["Tytul"]),
                Tresc = DataGettingHelper.ToString(r["Tresc"])
            };
        }
    }
}
