namespace BaseClasses.Interfaces.Functional
{
    /// <summary>
    /// Opens a final invoice for editing.
    /// </summary>
    public interface IEdycjaFakturyKoncowej : IShowableDialog
    {
        /// <param name="id">ID -1 lub dokładny ID faktury</param>
        void DocumentEdit(int id);
    }
}
