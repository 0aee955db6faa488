namespace BaseClasses.Interfaces.Entities
{
    /// <summary>
    /// Standardowe oznaczenia na potrzeby JPK
    /// </summary>
    public interface IOznaczeniaJPK
    {
        /// <summary>
        /// GTU and procedure codes are held as text, possibly several in one string.
        /// </summary>
        string JpkKodyGTU { get; set; }

        string JpkKodyProcedur { get; set; }
    }
}
