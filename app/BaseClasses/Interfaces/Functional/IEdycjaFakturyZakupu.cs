namespace BaseClasses.Interfaces.Functional
{
    /// <summary>
    /// Purchase invoice dialog supports new, edit and creation from a project.
    /// </summary>
    public interface IEdycjaFakturyZakupu : IShowableDialog
    {
        void DocumentEdit(int id);

        void DocumentNew();

        /// <summary>
        ///  Otwiera nowy dokument i przed zapisem przepisuje zawartość wskazanego projektu
        /// </summary>
        /// <param name="idProjektu">ID projektu</param>
        void CopyFromProjekt(int idProjektu);

        /// <summary>
        /// Opens a new invoice filled from the purchase invoice with the given id.
        /// </summary>
        void UtworzFaktureDoFaktury(int idFaktury);
    }
}
