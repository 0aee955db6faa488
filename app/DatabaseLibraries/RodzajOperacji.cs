namespace DatabaseLibraries
{
    /// <summary>
    /// Kinds of the operations booked in KsiegaHandlowa that NavBDFakturyZakupu tells apart.
    /// </summary>
    public enum RodzajOperacji
    {
        Refaktura = 1
    }
}
