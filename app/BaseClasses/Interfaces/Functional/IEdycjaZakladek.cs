namespace BaseClasses.Interfaces.Functional
{
    /// <summary>
    /// The dialog that edits the main menu's tabs (order, names, tints); it is shown as an
    /// IShowableDialog.
    /// </summary>
    public interface IEdycjaZakladek
    {
    }
}
