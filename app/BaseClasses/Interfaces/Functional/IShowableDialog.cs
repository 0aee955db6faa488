/*
 * Declares the dialog-showing contract shared by the editor interfaces; the first two overloads
 * match WinForms Form.ShowDialog signatures, so a Form subclass already provides them.
 */
using System;
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IShowableDialog
    {
        DialogResult ShowDialog();
        DialogResult ShowDialog(IWin32Window owner);
        /// <summary>
        /// The extra callback receives an int after a document is saved.
        /// </summary>
        DialogResult ShowDialog(IWin32Window owner, Action<int> afterDocumentSaved);
    }
}
