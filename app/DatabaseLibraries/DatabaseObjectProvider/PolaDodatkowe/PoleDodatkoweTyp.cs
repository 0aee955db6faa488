namespace DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe
{
    /// <summary>
    /// Data types a custom field may hold. Numbering starts at 1, so 0 is not a valid type.
    /// </summary>
    public enum PoleDodatkoweTyp
    {
        Text = 1,
        Date = 2,
        Decimal = 3,
        Integer = 4,
        Boolean = 5,
        Object = 6,
        Referencja = 7,
        Zasob = 8,
        Obraz = 9,
        Zalacznik = 10,
        // A group heading: holds no value.
        Kategoria = 11,
        // The names the prints use.
        _referencja = Referencja,
        _zasob = Zasob,
        _obraz = Obraz,
        Bitmap = Obraz,
        Zdjecie = Obraz,
        _binarne = Zalacznik
    }
}
