#region

using System.Collections.Generic;

#endregion

namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    /// <summary>
    /// BrakiTowarow has no initializer, so it stays null unless the producer assigns a list.
    /// </summary>
    public class ProdukcjaWynik
    {
        /// <summary>
        ///     Braki towarów
        /// </summary>
        public List<ProdukcjaBrakTowaru> BrakiTowarow { get; set; }
        /// <summary>
        ///     Komunikat błędu
        /// </summary>
        public string Message { get; set; }
        /// <summary>
        ///     Sukces
        /// </summary>
        public bool Success { get; set; }
    }
}
