/*
 * Declares a dialog that shows the production hierarchy of goods selected by id.
 */
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IHierarchiaProdukcjiTowaru : IShowableDialog
    {
        void DocumentEdit(int idTowaru);
    }
}
