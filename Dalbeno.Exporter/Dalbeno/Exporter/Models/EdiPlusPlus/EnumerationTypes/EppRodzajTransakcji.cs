/*
 * Byte-coded transaction kinds, each paired with a Polish description. The private constructor
 * limits the set to the eleven static members declared here.
 */
namespace Dalbeno.Exporter.Models.EdiPlusPlus.EnumerationTypes
{
    public class EppRodzajTransakcji : EnumerationType<byte, EppRodzajTransakcji>
    {
        private EppRodzajTransakcji(byte value, string description)
            : base(value, description)
        {
        }

        public static readonly EppRodzajTransakcji Krajowa = new EppRodzajTransakcji(0, "Krajowa");
        public static readonly EppRodzajTransakcji ImportEksport = new EppRodzajTransakcji(1, "Import/Eksport");
        public static readonly EppRodzajTransakcji Wewnatrzunijna = new EppRodzajTransakcji(2, "Wewnątrzunijna");
        public static readonly EppRodzajTransakcji Trojstronna = new EppRodzajTransakcji(3, "Trójstronna");
        public static readonly EppRodzajTransakcji ImportEksportUslug = new EppRodzajTransakcji(4, "Import/Eksport usług");
        /// <summary>
        /// The codes are not contiguous: no member uses 5, and 6 follows 4 directly. A code is
        /// therefore not a position in this list.
        /// </summary>
        public static readonly EppRodzajTransakcji OdwrotneObciazenie = new EppRodzajTransakcji(6, "Odwrotne obciążenie");
        public static readonly EppRodzajTransakcji ImportTowarowWProcedurzeUproszczonej = new EppRodzajTransakcji(7, "Import towarów w procedurze uproszczonej");
        /// <summary>
        /// There is another gap here: 8 and 9 have no member, and numbering resumes at 10.
        /// </summary>
        public static readonly EppRodzajTransakcji NabycieWenatrzwspolnotowe = new EppRodzajTransakcji(10, "Nabycie wwenątrzwspólnotowe");
        public static readonly EppRodzajTransakcji ImportUslug = new EppRodzajTransakcji(11, "Import usług");
        public static readonly EppRodzajTransakcji NabycieDostawaPozaGranicamiKraju = new EppRodzajTransakcji(12, "Nabycie/dostawa poza granicami kraju");
        /// <summary>
        /// 13 is the largest code used, well inside the byte range of 0 to 255.
        /// </summary>
        public static readonly EppRodzajTransakcji ImportTowarowWProcedurzeUproszczonejPodatekNalezny = new EppRodzajTransakcji(13, "Import towarów w procedurze uproszczonej podatek należny");
    }
}
