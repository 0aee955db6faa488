/*
 * Declares a dialog that reads and writes bank account parameters as a KontoBankowe.
 */
using BaseClasses.Models.Konto;
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IParametryKonta:IShowableDialog
    {
        KontoBankowe ParametryKonta { get; set; }
    }
}
