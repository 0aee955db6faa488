using System;
using Dalbeno.Jpk.V7M2.DocumentModel;
using DevExpress.XtraEditors;

namespace FormEditCommon.JPK
{
    public partial class FEdycjaJpkV7M2
    {
        /// <summary>
        /// The mode chosen in the combo becomes the document's calculation mode.
        /// </summary>
        private void OnTrybWyliczeniaDanychZmieniony(object sender, EventArgs e)
        {
            if (((ImageComboBoxEdit)sender).EditValue is JPKV7M2CalculationMode mode)
            {
                this.dokumentJpk.CalculationMode = mode;
            }
        }
    }
}
