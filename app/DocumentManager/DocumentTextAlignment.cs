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
        // The names the tabs describe their title's alignment by.
        NotDefined = Default,
        Unaligned = Default,
        Normal = Default,
        Left = Default,
        Right = Default,
        PageTitle = CenterToWindow
    }
}
