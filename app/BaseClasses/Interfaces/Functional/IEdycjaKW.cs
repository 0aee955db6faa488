/*
 * Dialog for KW documents: edit or print one by id, or start a new one.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaKW : IShowableDialog
    {
        void DocumentEdit(int id);

        void DocumentNew();

        void PrintDocument(int id);
    }
} 
