/*
 * An empty Panel subclass that adds no behaviour of its own to the WinForms panel.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace CommonControls
{
    public class TortazoBackstagePanel : Panel
    {
        public TortazoBackstagePanel()
        {
        }
    }
}
