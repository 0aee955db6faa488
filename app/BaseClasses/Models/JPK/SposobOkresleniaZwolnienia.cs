namespace BaseClasses.Models.JPK
{
    /// <summary>
    /// Wyliczenie reprezentujące dwa możliwe stosowane sposoby okreslenia zwolnienia wartości ewidencyjnych od podatku.
    /// </summary>
    public enum SposobOkresleniaZwolnienia
    {
        /// <summary>
        /// Exemption is taken either from the document or from the JPK parameters.
        /// </summary>
        WedlugDokumentu = 0,
        WedlugParametrowJpk = 1
    }
}
