namespace FormEditReceipt
{
    /// <summary>
    /// The access rights the bill editor checks; each is asked of the user profile by its number.
    /// </summary>
    internal enum Uprawnienia
    {
        EdycjaKP = 1,
        ZapisFakturyRachunkowEdycja,
        EdycjaSzablonBP,
        TortazoZmiana
    }
}
