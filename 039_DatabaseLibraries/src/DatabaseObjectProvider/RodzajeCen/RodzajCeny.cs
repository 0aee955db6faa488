using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries
{
    /// <summary>
    /// One price type, a row of RodzajeCen (NavBDMaterialyRodzajeCen).
    /// </summary>
    public class RodzajCeny : IRodzajCeny
    {
        public int ID { get; set; }

        public int LP { get; set; }

        public Guid Guid { get; set; }

        public string Grupa { get; set; }

        public string Nazwa { get; set; }

        public int DomyslnaStawkaVAT { get; set; }

        public bool Aktywny { get; set; }

        public static RodzajCeny WczytajDokument(DataRow row)
        {
            RodzajCeny rodzajCeny = new RodzajCeny();
            rodzajCeny.LoadFromRow(row);
            return rodzajCeny;
        }

        public void LoadFromRow(DataRow row)
        {
            ID = DataGettingHelper.ToInt(row["IdRodzaju"]);
            LP = DataGettingHelper.ToInt(row["OrdinalNumber"]);
            Guid = row["Guid"] is Guid guid ? guid : Guid.Empty;
            Grupa = DataGettingHelper.ToString(row["Grupa"]);
            Nazwa = DataGettingHelper.ToString(row["Nazwa"]);
            DomyslnaStawkaVAT = DataGettingHelper.ToInt(row["DomyslnaStawkaVAT"]);
            Aktywny = DataGettingHelper.ToBool(row["Aktywny"]);
        }

        /// <summary>
        /// Writes all but the key, which the database gives a new row.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["OrdinalNumber"] = LP;
            row["Guid"] = Guid;
            row["Grupa"] = Grupa;
            row["Nazwa"] = Nazwa;
            row["DomyslnaStawkaVAT"] = DomyslnaStawkaVAT;
            row["Aktywny"] = Aktywny;
        }
    }
}
