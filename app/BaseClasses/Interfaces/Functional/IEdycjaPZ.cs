/*
 * Declares a dialog for editing an existing PZ document, creating a new one or printing one by
 * integer id.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaPZ: IShowableDialog
    {
        void DocumentEdit(int id);
        void DocumentNew();

        void PrintDocument(int id);
    }
}
