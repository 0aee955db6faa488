/*
 * Declares a dialog that shows goods history for a nullable id, so a null id is allowed.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IHistoriaTowaru: IShowableDialog
    {
        void ShowHistory(int? id);
    }
}
