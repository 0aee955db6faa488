using System.Collections.Generic;

namespace Dalbeno.Jpk.Common.Model.Mag
{
    /// <summary>
    /// The JPK_MAG model: header, subject, the warehouse named in the file and its PZ, WZ, RW and
    /// MM documents, as the MAG editor fills it.
    /// </summary>
    public class JpkMag
    {
        /// <summary>
        /// Parts start non-null, so the editor and the mappers can fill a fresh instance.
        /// </summary>
        public JpkMag()
        {
            Naglowek = new Naglowek();
            Podmiot = new Podmiot();
            PZ = new List<PZ>();
            WZ = new List<WZ>();
            RW = new List<RW>();
            MM = new List<MM>();
        }

        public Naglowek Naglowek { get; set; }

        public Podmiot Podmiot { get; set; }

        public string Magazyn { get; set; }

        public List<PZ> PZ { get; set; }

        public List<WZ> WZ { get; set; }

        public List<RW> RW { get; set; }

        public List<MM> MM { get; set; }
    }
}
