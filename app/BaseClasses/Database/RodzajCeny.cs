using System;
using System.Data;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Database
{
    /// <summary>
    /// A price kind: one row of the RodzajeCen table, ordered by LP.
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

        /// <summary>Offered on printouts and as a contractor's default price: the active kinds.</summary>
        public bool PokazywacNaWydrukach => Aktywny;

        public static RodzajCeny WczytajDokument(DataRow row)
        {
            var rodzaj = new RodzajCeny();
            rodzaj.LoadFromRow(row);
            return rodzaj;
        }

        public void LoadFromRow(DataRow row)
        {
            ID = DataGettingHelper.ToInt(row["IdRodzaju"]);
            Guid = DataGettingHelper.ToGuid(row["Guid"]);
            LP = DataGettingHelper.ToInt(row["OrdinalNumber"], 0);
            Nazwa = DataGettingHelper.ToString(row["Nazwa"]);
            Grupa = DataGettingHelper.ToString(row["Grupa"]);
            DomyslnaStawkaVAT = DataGettingHelper.ToInt(row["DomyslnaStawkaVAT"], 0);
            Aktywny = DataGettingHelper.ToBool(row["Aktywny"], true);
        }

        /// <summary>
        /// Writes every field but the key, which the database assigns.
        /// </summary>
        public void SaveToRow(DataRow row)
        {
            row["Guid"] = Guid;
            row["OrdinalNumber"] = LP;
            row["Nazwa"] = Nazwa;
            row["Grupa"] = Grupa;
            row["DomyslnaStawkaVAT"] = DomyslnaStawkaVAT;
            row["Aktywny"] = Aktywny;
        }
    }
}
