namespace BaseClasses.Interfaces.Functional
{
    /// <summary>
    /// Offer dialog supports new, edit, copy and creation from a project.
    /// </summary>
    public interface IEdycjaOferty : IShowableDialog
    {
        /// <summary>
        /// Opens a new offer filled from the given one.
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
