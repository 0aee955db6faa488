namespace FormEditCommon.JPK
{
  using System;
  using DevExpress.XtraEditors;
  using Dalbeno.Jpk.V7K2.DocumentModel;

  /// <summary>
  /// The handlers of the controls OnTabForSectionCreated adds to the declaration's tab.
  /// </summary>
  public partial class FEdycjaJpkV7K2
  {
    private void wspolczynnikSelect_EditValueChanged(object sender, EventArgs e)
    {
      object value = ((ImageComboBoxEdit)sender).EditValue;
      if (value is JPKV7K2CalculationMode)
        jpkDocument.CalculationMode = (JPKV7K2CalculationMode)value;
    }

    /// <summary>
    /// Fills the declaration again from the quarter's two monthly JPK_V7M documents chosen in the
    /// parameters (none chosen: nothing changes).
    /// </summary>
    private void buttonWgMiesiecy_Click(object sender, EventArgs e)
    {
      ReloadFromMonthlyDocuments(jpkDocument.JpkV7MMonth1Id ?? 0, jpkDocument.JpkV7MMonth2Id ?? 0);
    }
  }
}
