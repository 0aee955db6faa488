namespace FormMain.Dialogi
{
    /// <summary>
    /// Names of the settings (table Ustawienia) the dialogs keep through UstawieniaHelper.
    /// </summary>
    internal static class UstawienieName
    {
        /// <summary>The print template last chosen for the address printout.</summary>
        internal const string IdSzablonumWydrukuAdresu = "IdSzablonuWydrukuAdresu";
    }
}
