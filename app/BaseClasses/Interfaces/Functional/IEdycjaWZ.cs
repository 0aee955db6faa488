/*
 * Declares a dialog for editing an existing WZ document, creating a new one or printing one by
 * integer id.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaWZ: IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentNew();

        void PrintDocument(int id);
    }
}
