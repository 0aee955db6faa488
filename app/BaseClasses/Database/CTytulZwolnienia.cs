/*
 * Holds one exemption title record: an id, a title, a description, a visibility flag and a basis
 * code.
 */
namespace BaseClasses.Database
{
    public class CTytulZwolnienia
    {
        #region Wyliczenia

        /// <summary>
        /// Values start at 1. Podstawa is stored as a plain int rather than this enum, so a new
        /// object's default of 0 matches no member.
        /// </summary>
        public enum PodstawaZwolnienia
        {
            Ustawa = 1,
            Dyrektywa = 2,
            Inna = 3
        }

        #endregion 

        #region Konstruktory

        public CTytulZwolnienia()
        {

        }

        #endregion Konstruktory

        #region Właściwości

        /// <summary>
        /// Identyfikator
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Opis
        /// </summary>
        public string Opis { get; set; }

        /// <summary>
        /// Podstawa
        /// </summary>
        public int Podstawa { get; set; }

        /// <summary>
        /// Tytuł
        /// </summary>
        public string Tytul { get; set; }

        /// <summary>
        /// Widoczny
        /// </summary>
        public bool Widoczny { get; set; }

        #endregion Właściwości
    }    
}
