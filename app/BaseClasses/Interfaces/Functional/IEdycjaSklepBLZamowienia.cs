/*
 * Declares a dialog that edits a BL shop order by integer id or creates one.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaSklepBLZamowienia: IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentNew();
    }
}
