/*
 * Holds the stock level of one material in one warehouse: the warehouse's id and name, the
 * material id, and a decimal quantity. It has no logic beyond getting and setting these values.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Magazyn 
{
    public class StanTowaru
    {
        private int idMagazynu;
        private int idMaterialu;
        private string magazyn;
        private decimal stan;
        

        public int IDMagazynu
        {
            get { return idMagazynu; }
            set { idMagazynu = value; }
        }

        public int IDMaterialu
        {
            get { return idMaterialu; }
            set { idMaterialu = value;}
        }

        public string Magazyn
        {
            get { return magazyn; }
            set { magazyn = value; }
        }

        public decimal Stan
        {
            get { return stan; }
            set { stan = value; }
        }
    }
}
