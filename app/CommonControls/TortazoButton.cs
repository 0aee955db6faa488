/*
 * A DevExpress SimpleButton subclass with only an empty constructor, so it behaves exactly like
 * its base button.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using BaseClasses.Helpers;
using System.Windows.Forms;

namespace CommonControls
{
    public class TortazoButton : SimpleButton
    {
        public TortazoButton()
        {
        }
    }
}
