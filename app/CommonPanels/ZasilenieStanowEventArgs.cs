using System.Collections.Generic;
using DatabaseLibraries.Model;

namespace CommonPanels
{
    /// <summary>
    /// Zasilenie dla stanów dokumentu.
    /// </summary>
    public class ZasilenieStanowEventArgs : System.EventArgs
    {
        /// <summary>
        /// The stock list starts empty and is filled by the handler; the ids passed in are kept as
        /// the same list, not copied.
        /// </summary>
        public ZasilenieStanowEventArgs(int idMagazynu, List<int> idTowarow)
        {
            this.IdMagazynu = idMagazynu;
            this.IdTowarow = idTowarow;
            this.StanyTowaru = new List<PozycjaStanuTowaru>();
        }

        private int _IdMagazynu;
        /// <summary>
        /// Id magazynu, dla którego wyciągamy stany towarów.
        /// </summary>
        public int IdMagazynu
        {
            // Setters are private, so the warehouse and goods ids are fixed once the constructor
            // runs.
            get { return this._IdMagazynu; }
            private set { this._IdMagazynu = value; }
        }

        private List<int> _IdTowarow;
        /// <summary>
        /// Lista Id towarów, dla których należy uzupełnić stany.
        /// </summary>
        public List<int> IdTowarow
        {
            get { return this._IdTowarow; }
            private set { this._IdTowarow = value; }
        }

        /// <summary>
        /// Handlers fill this list in place, since the list itself cannot be replaced from outside.
        /// </summary>
        private List<PozycjaStanuTowaru> _StanyTowaru;
        /// <summary>
        /// Lista pozycji stanu towarów dla docelowego magazynu.
        /// </summary>
        public List<PozycjaStanuTowaru> StanyTowaru
        {
            get { return this._StanyTowaru; }
            private set { this._StanyTowaru = value; }
        }
    }
}
