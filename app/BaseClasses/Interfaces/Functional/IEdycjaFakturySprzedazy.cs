namespace BaseClasses.Interfaces.Functional
{
    /// <summary>
    /// Sales invoice dialog supports new, edit, copy and creation from a project.
    /// </summary>
    public interface IEdycjaFakturySprzedazy : IShowableDialog
    {
        void DocumentEdit(int id);

        /// <summary>
        /// Opens a new document filled from the given invoice.
        /// </summary>
        void DocumentCopy(int id);

        void DocumentNew();

        /// <summary>
        ///  Otwiera nowy dokument i przed zapisem przepisuje zawartość wskazanego projektu
        /// </summary>
        /// <param name="idProjektu">ID projektu</param>
        void CopyFromProjekt(int idProjektu);
    }
}
