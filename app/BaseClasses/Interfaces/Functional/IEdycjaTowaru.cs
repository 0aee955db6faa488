/*
 * Declares a dialog for goods records that edits, copies or creates one, and exposes the resulting
 * CMaterial through a read-only property.
 */
using BaseClasses.Database;
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IEdycjaTowaru : IShowableDialog
    {
        CMaterial Material { get; }
        /// <summary>
        /// The flag decides whether the dialog allows the stock level to be edited.
        /// </summary>
        void EdytujTowar(int idTowaru, bool zezwolNaEdycjeStanu);
        void KopiujTowar(int idTowaru);
        /// <summary>
        /// eanCode is optional and defaults to null when omitted.
        /// </summary>
        void NowyIndeksTowaru(string eanCode = null);
        void DocumentNew();
    }
}
