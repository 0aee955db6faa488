namespace DocumentManager
{
    /// <summary>
    /// Where a document button draws its caption.
    /// </summary>
    public enum DocumentTextAlignment
    {
        Default,
        Center,
        CenterToButton,
        CenterToWindow,
        // Named by the tabs FFirma (NotDefined) and FPracownicy (PageTitle).
        NotDefined,
        PageTitle
    }
}
