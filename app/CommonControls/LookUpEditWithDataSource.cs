/*
 * Moves the data source's current position in the BindingContext to the row that holds the
 * selected value, so other controls bound to the same source follow the lookup's choice.
 */
using DevExpress.XtraEditors;

namespace CommonControls
{
    public sealed class LookUpEditWithDataSource : LookUpEdit
    {
        private bool firstRun = true;

        public LookUpEditWithDataSource()
        {
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();

            if (Properties.DataSource == null)
                return;

            if (BindingContext == null)
                return;

            if (firstRun)
            {
                firstRun = false;
                BindingContext[Properties.DataSource].Position = 1;
            }

            BindingContext[Properties.DataSource].Position = Properties.GetDataSourceRowIndex(Properties.ValueMember, EditValue);
        }
    }
}
