namespace BaseClasses.Models
{
    /// <summary>
    /// Deklaracja dokumentu, który powinien posiadać informacje na temat zwolnienia z VAT.
    /// </summary>
    public interface IDokumentZwolnienie
    {
        /// <summary>
        /// Tytuł zwolnienia.
        /// </summary>
        string ZwolnienieTytul { get; set; }

        /// <summary>
        /// Podstawa zwolnienia.
        /// </summary>
        int ZwolnieniePodstawa { get; set; }
    }
}
