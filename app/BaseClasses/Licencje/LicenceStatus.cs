namespace BaseClasses.Licencje
{
    /// <summary>
    /// Members start at 1, so default(LicenceStatus), which is 0, matches no member.
    /// </summary>
    public enum LicenceStatus
    {
        OK = 1,
        LicenceNotFound = 2,
        DataNotMatched = 3,
        Ambiguous = 4
    }
}
