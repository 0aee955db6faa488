namespace BaseClasses.Models
{
    /// <summary>
    /// Deklaracja dokumentu, który powinien posiadać informacje na temat banku i numeru rachunku.
    /// </summary>
    public interface IDokumentKontoStare
    {
        /// <summary>
        /// Nazwa banku.
        /// </summary>
        string NazwaBanku { get; set; }
        /// <summary>
        /// Numer rachunku bankowego.
        /// </summary>
        string NumerKonta { get; set; }
    }
}
