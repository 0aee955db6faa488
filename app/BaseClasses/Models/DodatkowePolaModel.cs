/*
 * Describes one tab of extra fields for a document type: the type, the tab name and the list of
 * field descriptions shown on it. The constructor creates an empty list, so new instances can have
 * fields added at once.
 */
using BaseClasses.Database;
using BaseClasses.Enums;
using System.Collections.Generic;

namespace BaseClasses.Models
{
    public class DodatkowePolaModel
    {
        private RodzajDokumentu rodzaj;

        private string nazwaZakladki;

        private List<DodatkowePoleOpis> pola;

        #region Constructors and attributes

        public DodatkowePolaModel()
        {
            // Through the property, Pola starts as an empty list, never null; a caller can still
            // assign null later.
            Pola = new List<DodatkowePoleOpis>();
        }

        public RodzajDokumentu Rodzaj
        {
            get
            {
                return this.rodzaj;
            }

            set
            {
                this.rodzaj = value;
            }
        }

        public string NazwaZakladki
        {
            get
            {
                return this.nazwaZakladki;
            }

            set
            {
                this.nazwaZakladki = value;
            }
        }

        public List<DodatkowePoleOpis> Pola
        {
            get
            {
                return this.pola;
            }

            set
            {
                this.pola = value;
            }
        }

        #endregion Constructors and attributes
    }
}
