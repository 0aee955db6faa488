/*
 * Edits the BaseLinker connection settings. On load it fills the price-type and entity combos from
 * the database cache, then restores URL, token, entity, price types and storage mode from the
 * "BaseLinker.Settings" string, which is passed through PENHelper.D and read back from XML. Saving
 * runs the same path in reverse, and the connections-per-minute value is stored on its own through
 * BaseLinkerClientFactory. The Save and Cancel buttons set two flags that the Closing handler
 * reads. Any other way of closing asks the user whether to save.
 */
using BaseClasses.DependencyResolver;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Helpers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DatabaseLibraries;
using DatabaseObjectProvider = DatabaseLibraries.DatabaseObjectProvider;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using Sklepy.BaseLinker;
using Sklepy.BaseLinker.Throttling;
using BaseClasses.Interfaces.Entities;

namespace DialogsMenu
{
    public partial class FUstawieniaBaseLinker : BaseClasses.FBaseForm
    {
        private IUstawienia settingsStore;
        /// <summary>
        /// Kept so the Dispose override in the designer half can dispose the resolved instance and
        /// set this field to null.
        /// </summary>
        private Resolvable<IUstawienia> settingsResolvable;
        /// <summary>
        /// True when Save or Cancel started the close, so Closing does not ask its question.
        /// </summary>
        private bool closingHandled;
        /// <summary>
        /// Read by Closing to decide whether SaveSettings runs.
        /// </summary>
        private bool saveOnClose;

        public FUstawieniaBaseLinker()
        {
            InitializeComponent();
            settingsResolvable = DependencyContainer.Resolve<IUstawienia>();
            settingsStore = settingsResolvable.Instance;
            saveOnClose = false;
            closingHandled = false;
            // Cancel is the default result, and only the save path in Closing changes it to OK.
            DialogResult = DialogResult.Cancel;
        }

        private void testConnectionButton_Click(object sender, EventArgs e)
        {
            // Builds a temporary settings object from the text now in the editors, so values not
            // yet saved can be tested.
            var result = BaseLinkerConnector.
                Create(new CommonClasses.UstawieniaBaseLinker()
                {
                    ApiUrl = urlEdit.Text,
                    ApiKey = tokenEdit.Text
                }).TestConnection();
            if (result.Succeeded)
            {
                BaseClasses.Helpers.DH.ShowInfo("Po³¹czenie z BaseLinkerem przebieg³o pomyœlnie");
            }
            else
            {
                // Logs the exception before showing the error message.
                ErrorHelper.SaveErrorInformation(result.Exception);
                DH.ShowError("Nie uda³o siê po³¹czyæ z BaseLinkerem");
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            saveOnClose = false;
            closingHandled = true;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            saveOnClose = true;
            closingHandled = true;
            // DialogResult is not set here; Closing sets it to OK after saving.
            Close();
        }

        private void FUstawieniaBaseLinker_Closing(object sender, CancelEventArgs e)
        {
            // No closes without saving and keeps the current DialogResult. Cancel stops the close.
            // Any other answer turns on saving.
            if (!closingHandled)
            {
                var dialogResult = DH.ShowQuestion("Czy chcesz zapisaæ zmiany?");
                if (dialogResult == DialogResult.No)
                {
                    return;
                }
                if (dialogResult == DialogResult.Cancel)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    saveOnClose = true;
                }
            }
            // After each save the ResetujUstawieniaProgramu setting is set to 1 and the dialog
            // returns OK.
            if (saveOnClose)
            {
                Visible = false;
                SaveSettings();
                UstawieniaHelper.SetInt("ResetujUstawieniaProgramu", 1);
                DialogResult = DialogResult.OK;
            }
        }

        private void FUstawieniaBaseLinker_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                // Goes through Closing with closingHandled still false, so the user is asked
                // whether to save.
                Close();
            }
        }

        private void FUstawieniaBaseLinker_Load(object sender, EventArgs e)
        {
            // Price types load first so the GUIDs that LoadSettings assigns have matching combo
            // items to display.
            LoadPriceTypes();
            LoadSettings();
        }

        private void connectionsPerMinuteEdit_TextChanged(object sender, EventArgs e)
        {
            // Shows the warning when the spin text differs from the stored value. For example,
            // with 60 stored, typing 100 shows it, and the assignment in LoadSettings hides it
            // again.
            connectionsWarningLabel.Visible = connectionsPerMinuteEdit.Text != BaseLinkerClientFactory.GetConnectionsPerMinute().ToString();
        }

        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {

        }

        private void LoadPriceTypes()
        {
            System.Collections.Generic.List<IRodzajCeny> ceniki = DatabaseObjectProvider.Cache.DatabaseCache.Cache.RodzajeCen;

            purchasePriceTypeCombo.Properties.Items.Clear();
            salePriceTypeCombo.Properties.Items.Clear();

            // Only active types of the purchase group are listed, in LP order, and each item's
            // value is the type's Guid.
            foreach (IRodzajCeny poz in ceniki.Where(z => z.Grupa == CommonClassesLib.Constants.ceny_GrupaCenyZakupowe && z.Aktywny).OrderBy(o => o.LP))
            {
                purchasePriceTypeCombo.Properties.Items.Add(new ImageComboBoxItem(poz.Nazwa, poz.Guid, -1));
            }

            foreach (IRodzajCeny poz in ceniki.Where(z => z.Grupa == CommonClassesLib.Constants.ceny_GrupaCenySprzedazy && z.Aktywny).OrderBy(o => o.LP))
            {
                salePriceTypeCombo.Properties.Items.Add(new ImageComboBoxItem(poz.Nazwa, poz.Guid, -1));
            }
        }

        private void LoadSettings()
        {
            // Each item shows the company name and holds the entity ID as its value.
            foreach (var v in DatabaseObjectProvider.Cache.DatabaseCache.Cache.Podmioty)
            {
                ImageComboBoxItem k = new ImageComboBoxItem();
                k.Description = v.NazwaFirmy;
                k.Value = v.ID;
                entityCombo.Properties.Items.Add(k);
            }

            var json = settingsStore.GetLargeString("BaseLinker.Settings");

            // With no stored string, the designer defaults stay, such as the default API URL and
            // the AvailableStock storage mode.
            if (!string.IsNullOrEmpty(json))
            {
                var set = SerializationHelper.FromXml<CommonClasses.UstawieniaBaseLinker>(PENHelper.D(json));
                urlEdit.Text = set.ApiUrl;
                tokenEdit.Text = set.ApiKey;
                entityCombo.EditValue = set.IdPodmiotu;
                salePriceTypeCombo.EditValue = set.RodzajCenySprzedazy;
                purchasePriceTypeCombo.EditValue = set.RodzajCenyZakupu;
                storageModeCombo.EditValue = set.NewStorageMode;
            }

            // This value comes from the factory, not from the stored settings string.
            connectionsPerMinuteEdit.EditValue = BaseLinkerClientFactory.GetConnectionsPerMinute();

            // produkty
            priceUpdateGroup.Visible = false;

            // dokumenty
            statusUpdateGroup.Visible = false;
        }

        private void SaveSettings()
        {
            CommonClasses.UstawieniaBaseLinker settings = new CommonClasses.UstawieniaBaseLinker();
            settings.ApiUrl = urlEdit.Text;
            settings.ApiKey = tokenEdit.Text;
            // Falls back to entity 1 when the combo value does not convert to an int. The price
            // types fall back to an empty Guid.
            settings.IdPodmiotu = BaseClasses.Helpers.DataGettingHelper.ToInt(entityCombo.EditValue, 1);
            settings.RodzajCenySprzedazy = BaseClasses.Helpers.DataGettingHelper.ToGuidOrEmpty(salePriceTypeCombo.EditValue);
            settings.RodzajCenyZakupu = BaseClasses.Helpers.DataGettingHelper.ToGuidOrEmpty(purchasePriceTypeCombo.EditValue);
            settings.NewStorageMode = (CommonClasses.NewStorageMode)storageModeCombo.EditValue;

            // Stored separately, before the settings string is written.
            BaseLinkerClientFactory.SaveConnectionsPerMinute(DataGettingHelper.ToInt(connectionsPerMinuteEdit.EditValue));

            // Serializes to XML and then applies PENHelper.E, the reverse of the order
            // LoadSettings reads in.
            string ContactData = PENHelper.E(SerializationHelper.ToXml(settings));
            settingsStore.SetLargeString("BaseLinker.Settings", ContactData);
        }
    }
}
