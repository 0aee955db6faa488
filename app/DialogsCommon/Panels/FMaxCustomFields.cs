/*
 * Code-behind for a fixed promotional dialog. Every way out of it, whether cancel, close, save or
 * either button, just closes the form.
 */
using System;
using BaseClasses;
using BaseClasses.Helpers;

namespace DialogsCommon.Panels
{
    public partial class FMaxCustomFields : FBaseForm
    {
        public FMaxCustomFields()
        {
            InitializeComponent();
        }

        #region Overrides

        protected override void FormCancel()
        {
            Close();
        }

        protected override void FormClose()
        {
            Close();
        }

        protected override void FormSave()
        {
            Close();
        }

        #endregion

        #region Events

        private void btnMaxDowiedzSieCoObejmujeMax_Click(object sender, EventArgs e)
        {
            FormCancel();
        }

        private void btnMaxZapoznajSieZOfertaMax_Click(object sender, EventArgs e)
        {
            // Opens the offer page, then closes the dialog the same way as the other button.
            GlobalHelper.OpenSite("http://www.product-vendor.example/offer.php?id=9", null);
            FormCancel();
        }

        #endregion
    }
}
