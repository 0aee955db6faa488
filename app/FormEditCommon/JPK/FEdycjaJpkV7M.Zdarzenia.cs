using System;
using System.Linq;
using Dalbeno.Jpk.V7M.DocumentModel;
using DevExpress.XtraEditors;

namespace FormEditCommon.JPK
{
    public partial class FEdycjaJpkV7M
    {
        /// <summary>
        /// The column (24) mode chosen in the combo becomes the document's calculation mode.
        /// </summary>
        private void CalculationComboBox_EditValueChanged(object sender, EventArgs e)
        {
            if (((ImageComboBoxEdit)sender).EditValue is JPKV7MCalculationMode mode)
            {
                this._jpkDocument.CalculationMode = mode;
            }
        }

        private void PrzeliczSumyKontrolne_Click(object sender, EventArgs e)
        {
            this.PrzeliczSumyKontrolne();
        }

        /// <summary>
        /// True when the document's GTU codes (a list split by commas or spaces) hold the code.
        /// </summary>
        private static bool ZawieraKodGTU(string kody, string kod)
        {
            return ZawieraKod(kody, kod);
        }

        /// <summary>
        /// True when the document's procedure codes (a list split by commas or spaces) hold the code.
        /// </summary>
        private static bool ZawieraKodProcedury(string kody, string kod)
        {
            return ZawieraKod(kody, kod);
        }

        private static bool ZawieraKod(string kody, string kod)
        {
            return (kody ?? string.Empty).Split(new[] { ',', ' ' }).Any(o => string.Equals(o, kod, StringComparison.InvariantCultureIgnoreCase));
        }
    }
}
