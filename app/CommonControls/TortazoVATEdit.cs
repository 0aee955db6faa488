/*
 * A drop-down editor for tax rates. Its fixed item list maps display labels to integer values. The
 * constructor and EndInit both rebuild that list and make sure a combo button exists. Code reads
 * and sets the rate through Stawka, which adds any missing value to the list before selecting it.
 */
using System.ComponentModel;
using System.Linq;
using BaseClasses.Helpers;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using loc = CommonControls.Locale.CommonControls;

namespace CommonControls
{
    public class TortazoVATEdit : ImageComboBoxEdit, ISupportInitialize
    {
        public TortazoVATEdit()
        {
            Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            Properties.DropDownItemHeight = 20;
            Properties.DropDownRows = 10;
            internalInit();
            makeMainButtonNonEditable();
        }

        /// <summary>
        /// This hides the base EditValue with a getter only, so through this type a value can only
        /// be set with Stawka.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object EditValue
        {
            get => base.EditValue;
        }

        [DefaultValue(23)]
        [Category("Settings")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Stawka
        {
            get => DataGettingHelper.ToInt(EditValue);
            set
            {
                // An unknown rate is added to the list and then selected. For example, Stawka = 12
                // adds an item with text "12" and value 12. Because EndInit clears the list, a
                // rate added before EndInit is lost.
                if (!getRepository().Items.Cast<ImageComboBoxItem>().Any(item => DataGettingHelper.ToInt(item.Value) == value))
                    getRepository().Items.Add(new ImageComboBoxItem(value.ToString(), value, -1));
                base.EditValue = value;
            }
        }

        private RepositoryItemImageComboBox getRepository()
        {
            return Properties;
        }

        private void makeMainButtonNonEditable()
        {
            // Adding the button only when the list is empty keeps the repeated call in EndInit
            // from creating a second one.
            if (Properties.Buttons.Count == 0)
                Properties.Buttons.AddRange(new[] {new EditorButton(ButtonPredefines.Combo)});
        }

        private void internalInit()
        {
            // Clearing first means each call leaves exactly this list, whatever was there before.
            // An image index of -1 gives the items no image.
            Properties.Items.Clear();
            Properties.Items.AddRange(new[]
            {
                new ImageComboBoxItem(loc.TaxBasisFree, 0, -1),
                new ImageComboBoxItem(loc.TaxBasis4Percent, 5, -1),
                new ImageComboBoxItem(loc.TaxBasis7Percent, 7, -1),
                new ImageComboBoxItem(loc.TaxBasis8Percent, 8, -1),
                new ImageComboBoxItem(loc.TaxBasis23Percent, 23, -1),
                new ImageComboBoxItem("NS", 254, -1),
                new ImageComboBoxItem("05", 253, -1),
                new ImageComboBoxItem("NP", 251, -1),
                new ImageComboBoxItem("OO", 255, -1),
                new ImageComboBoxItem(string.Empty, 252, -1)
            });
        }

        #region ISupportInitialize Members

        public void BeginInit()
        {
        }

        /// <summary>
        /// The designer may have changed Properties during initialization, so this puts the button
        /// and the fixed items back afterwards.
        /// </summary>
        public void EndInit()
        {
            makeMainButtonNonEditable();
            internalInit();
        }
        #endregion
    }
}
