// History of one material (IHistoriaTowaru), written for FakturyMain's registration: no file of the
// first commit holds it. It is the "Ruch towarów" window, told the material through FRuchTowarow's IdMaterialu.
using System;
using System.Windows.Forms;
using BaseClasses.Interfaces.Functional;

namespace FormMain.Tabs.Magazyn
{
    public class FHistoriaMaterialu : FRuchTowarow, IHistoriaTowaru
    {
        public void ShowHistory(int? id)
        {
            IdMaterialu = id ?? 0;
            ShowDialog();
        }

        public DialogResult ShowDialog(IWin32Window owner, Action<int> afterDocumentSaved) => ShowDialog(owner);
    }
}
