/*
 * Holds one contractor section as a header record plus a list of contractor records; unlike the
 * header and the rows, this container derives from no record type and carries no Width attributes.
 */
using System.Collections.Generic;
namespace Dalbeno.Exporter.Models.EdiPlusPlus108
{
    /// <summary>
    /// Kontrahenci
    /// </summary>
    public class EppKontrahenci
    {
        private EppKontrahenciNaglowek naglowek;
        private List<EppKontrahent> kontrahenci;

        /// <summary>
        /// Konstruktor
        /// </summary>
        public EppKontrahenci()
        {
            // Both members start non-null, so callers can add to Kontrahenci at once, though the
            // public setters can later replace either, even with null.
            Naglowek = new EppKontrahenciNaglowek();
            Kontrahenci = new List<EppKontrahent>();
        }

        /// <summary>
        /// Nagłówek sekcji
        /// </summary>
        /// <value>Nagłówek sekcji</value>
        public EppKontrahenciNaglowek Naglowek
        {
            get { return this.naglowek; }
            set { this.naglowek = value; }
        }

        /// <summary>
        /// Lista kontrahentów.
        /// </summary>
        /// <value>Lista kontrahentów.</value>
        public List<EppKontrahent> Kontrahenci
        {
            get { return this.kontrahenci; }
            set { this.kontrahenci = value; }
        }
    }
}
