/*
 * Declares a dialog that edits a receipt by id, copies one by id, or starts a new one.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    /// <summary>
    /// Funkcjonalność edycji paragonu
    /// </summary>
    public interface IEdycjaParagonu: IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentCopy(int id);
        void DocumentNew();
    }
}
