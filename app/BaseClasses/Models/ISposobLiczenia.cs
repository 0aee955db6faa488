namespace BaseClasses.Models
{
    /// <summary>
    /// Deklaracja dokumentu z informacją na temat sposobu liczenia
    /// </summary>
    public interface ISposobLiczenia
    {
        /// <summary>
        /// When true, values are calculated from gross prices instead of net ones.
        /// </summary>
        bool LiczOdCenBrutto { get; }
    }
}
