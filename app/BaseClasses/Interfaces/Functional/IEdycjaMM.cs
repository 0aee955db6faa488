/*
 * Dialog for MM documents: edit one by id or start a new one.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaMM : IShowableDialog
    {
        void DocumentEdit(int id);

        void DocumentNew();
    }
} 
