/*
 * Declares a dialog that edits a service by id or creates one, and exposes the CUsluga it works
 * on.
 */
using BaseClasses.Database;
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaUslugi: IShowableDialog
    {
        CUsluga Usluga { get; }

        void DocumentEdit(int id);
        void DocumentNew();
    }
}
