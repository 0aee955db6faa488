namespace BaseClasses.Interfaces.Functional
{
    /// <summary>
    /// Proforma dialog supports new, edit, copy and creation from a project.
    /// </summary>
    public interface IEdycjaFakturyProforma : IShowableDialog
    {
        /// <summary>
        /// Opens a new document filled from the given proforma.
        /// </summary>
        void DocumentCopy(int id);

        void DocumentEdit(int id);

        void DocumentNew();

        /// <summary>
        ///  Otwiera nowy dokument i przed zapisem przepisuje zawartość wskazanego projektu
        /// </summary>
        /// <param name="idProjektu">ID projektu</param>
        void CopyFromProjekt(int idProjektu);
    }
}
