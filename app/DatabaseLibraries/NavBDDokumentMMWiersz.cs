/*
 * Describes btMagazynMMPoz position rows, linked to a header by ID_MMNaglowek, and returns every
 * position of one header either as a DataTable or as a list of its rows. Both helpers raise
 * PageSize to int.MaxValue on this instance, so the change stays in place for any later query made
 * through it.
 */
namespace DatabaseLibraries
{
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using BaseClasses;

    public class NavBDDokumentMMWiersz : BaseNavigable
    {
        public NavBDDokumentMMWiersz()
            : base("btMagazynMMPoz", "ID", string.Empty)
        {
            this.AddColumn("ID", SqlDbType.Int);
            this.AddColumn("GUID", SqlDbType.UniqueIdentifier);
            this.AddColumn("ID_MMNaglowek", SqlDbType.Int);
            this.AddColumn("ID_TowaruZew", SqlDbType.Int);
            this.AddColumn("kod", SqlDbType.NVarChar);
            this.AddColumn("ZawartoscOpisowaInfo", SqlDbType.NVarChar);
            this.AddColumn("NumerSeryjny", SqlDbType.NVarChar);
            this.AddColumn("ImieNazwisko", SqlDbType.NVarChar);
            this.AddColumn("TowarOpis", SqlDbType.NVarChar);
            this.AddColumn("TAE", SqlDbType.NVarChar);
            this.AddColumn("EwidencjaTN", SqlDbType.NVarChar);
            this.AddColumn("TankowanieNazwa", SqlDbType.NVarChar);
            this.AddColumn("TerminElektroTytul", SqlDbType.NVarChar);
            this.AddColumn("Ilosc", SqlDbType.Float);
            this.AddColumn("CzyUsluga", SqlDbType.TinyInt);
            this.AddColumn("CenaNettoPrzedRabatem", SqlDbType.Money);
            this.AddColumn("CenaNetto1", SqlDbType.Money);
            this.AddColumn("CenaNetto", SqlDbType.Money); // WartoscNettoPoRabacie / Ilosc
            this.AddColumn("CenaNettoPrzedRabatem_linia", SqlDbType.Money); // cena przed rabatem * ilosc
            this.AddColumn("WartoscPoRabacie", SqlDbType.Money);
            this.AddColumn("KluczSortowania", SqlDbType.Int);
            this.AddColumn("PlatnoscData", SqlDbType.DateTime);
            this.AddColumn("Wydrukowany", SqlDbType.Bit);
        }

        public List<DataRow> DajPozycje(int idMM)
        {
            this.PageSize = int.MaxValue;
            // Calls DajTabelePozycji, which sets PageSize again, and copies the row references
            // into a new List; the rows themselves remain attached to the returned table.
            return this.DajTabelePozycji(idMM).Rows.OfType<DataRow>().ToList();
        }

        public DataTable DajTabelePozycji(int idMM)
        {
            this.PageSize = int.MaxValue;
            // Selects the rows whose ID_MMNaglowek equals idMM, then looks the table up by
            // TableName in the returned DataSet.
            return this.GetRows("ID_MMNaglowek", idMM).Tables[this.TableName];
        }
    }
}
