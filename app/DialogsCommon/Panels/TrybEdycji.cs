namespace DialogsCommon.Panels
{
    /// <summary>
    /// Whether PanelDodatkowePola takes the fields' values or lets the user lay the form out.
    /// </summary>
    public enum TrybEdycji
    {
        WprowadzanieWartosci,
        EdycjaFormularza
    }
}
