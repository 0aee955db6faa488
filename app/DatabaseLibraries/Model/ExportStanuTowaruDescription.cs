/*
 * Describes a stock export: which warehouse it is for, whether prices are counted from gross, and
 * the list of exported items, with no logic of its own.
 */
using System.Collections.Generic;
namespace DatabaseLibraries.Model
{
    public class ExportStanuTowaruDescription
    {
        private int idMagazynu;
        private bool liczOdCenBrutto;
        /// <summary>
        /// This has no initializer, so Pozycje stays null until someone assigns it, and callers
        /// must check before they iterate.
        /// </summary>
        private List<ExportStanuTowaruPozycja> pozycje;
        public ExportStanuTowaruDescription()
        {
        }
        public int IDMagazynu
        {
            get
            {
                return idMagazynu;
            }
            set
            {
                idMagazynu = value;
            }
        }
        public bool LiczOdCenBrutto
        {
            get
            {
                return liczOdCenBrutto;
            }
            set
            {
                liczOdCenBrutto = value;
            }
        }
        public List<ExportStanuTowaruPozycja> Pozycje
        {
            get
            {
                return pozycje;
            }
            set
            {
                pozycje = value;
            }
        }
    }
}
