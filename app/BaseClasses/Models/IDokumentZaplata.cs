using System;

namespace BaseClasses.Models
{
    /// <summary>
    /// Deklaracja dokumentu z informacjami o zapłacie
    /// </summary>
    public interface IDokumentZaplata
    {
        /// <summary>
        /// Typ płatności.
        /// </summary>
        string SposobZaplaty { get; set; }
        
        /// <summary>
        /// Stan zapłaty.
        /// </summary>
        int StanZaplaty { get; set; }
        
        /// <summary>
        /// Daya terminu zapłaty.
        /// </summary>
        DateTime DataTerminZaplaty { get; set; }
        
        /// <summary>
        /// Kwota pozostała do zapłaty.
        /// </summary>
        decimal PozostaloDoZaplaty { get; set; }

        /// <summary>
        /// Wartość dokonanej płatności
        /// </summary>
        decimal WartoscZaplacona { get; set; }
    }
}
