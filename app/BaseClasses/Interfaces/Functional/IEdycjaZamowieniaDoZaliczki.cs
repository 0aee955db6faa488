/*
 * Declares a dialog that can only edit an existing advance-payment order by id; it has no create
 * method.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaZamowieniaDoZaliczki: IShowableDialog
    {
        void DocumentEdit(int id);
    }
}
