namespace FormMain.Dialogi
{
    /// <summary>
    /// Texts the fiscal report dialog reads by key; the localization table is not in the first
    /// commit, so the texts are written from the dialog's labels.
    /// </summary>
    internal static class Localization
    {
        /// <summary>The start-date label.</summary>
        internal const string _k_657854EE86D080C408B2BE280BE5A668 = "Data początkowa:";

        /// <summary>The label of the month list of the monthly report.</summary>
        internal const string _k_09FBBC93040775EDFDEBFACF3675D2D3 = "Miesiąc:";
    }
}
