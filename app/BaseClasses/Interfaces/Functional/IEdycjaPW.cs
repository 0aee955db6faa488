/*
 * Dialog for PW documents: edit one by id or start a new one.
 */
namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaPW : IShowableDialog
    {
        void DocumentEdit(int id);

        void DocumentNew();
    }
}
