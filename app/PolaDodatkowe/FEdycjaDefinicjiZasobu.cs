/*
 * Provides a dialog for defining a new resource, or editing an existing one, as a name plus an
 * ordered grid of typed properties. The caller first calls NewResource or EditResource;
 * EditResource keeps a second clone as the baseline for comparison. Adding or removing a property,
 * or changing a property's type, runs CheckDifference. That method compares the working copy with
 * the baseline by property Name, refills the lists of deleted and retyped properties, sets the
 * conflict flag and shows or hides a warning. OK asks for confirmation when there is a conflict,
 * then raises ResourceDefinitionSet before closing. The window position is restored on
 * construction and saved on every close.
 */
using BaseClasses.Helpers;
using CommonClasses.Zasoby;
using DevExpress.XtraEditors;
using DevExpress.XtraErrorProvider;
using Newtonsoft.Json;
using PolaDodatkowe;
using PolaDodatkowe.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
namespace PolaDodatkowe
{
    public class FEdycjaDefinicjiZasobu : BaseClasses.FBaseForm
    {
        #region Fields
        /// <summary>
        /// Working copy. It is bound to the grid, edited in place through that binding, and passed
        /// as Resource in the event.
        /// </summary>
        private CommonClasses.Zasoby.ResourceModel m_resource;
        /// <summary>
        /// Baseline for the conflict checks. It is null after NewResource, and CheckDifference
        /// returns before any check reads it in that case.
        /// </summary>
        private CommonClasses.Zasoby.ResourceModel m_resourceBeforeEdit;
        private bool m_isNewResource;
        /// <summary>
        /// Set to true only by the two checks and reset at the start of CheckDifference.
        /// butOk_Click and the warning label read it.
        /// </summary>
        private bool m_isConflict;
        private List<CommonClasses.Zasoby.ResourcePropertyModel> m_deletedProperties;
        /// <summary>
        /// Holds the baseline versions of retyped properties, not the edited ones. The cell
        /// colouring looks them up by Name.
        /// </summary>
        private List<CommonClasses.Zasoby.ResourcePropertyModel> m_typeConflictProperties;
        #endregion
        #region Events
        /// <summary>
        /// Raised only from butOk_Click, and only after any conflict has been confirmed.
        /// </summary>
        public event System.EventHandler<ResourceDefinitionSetEventArgs> ResourceDefinitionSet;

        #endregion
        #region Constructors
        public FEdycjaDefinicjiZasobu()
        {
            InitializeComponent();
            LoadSettings();
            // Starts as Cancel so that closing the window any way other than OK reports Cancel.
            this.DialogResult = DialogResult.Cancel;
            m_resource = new CommonClasses.Zasoby.ResourceModel(null);
            m_deletedProperties = new List<ResourcePropertyModel>();
            m_typeConflictProperties = new List<ResourcePropertyModel>();
            // With sorting, filtering and the column menu turned off, the rows on screen keep the
            // order of the bound list, which the move buttons change.
            this.gridViewWlasciwosci.OptionsCustomization.AllowSort = false;
            this.gridViewWlasciwosci.OptionsCustomization.AllowFilter = false;
            this.gridViewWlasciwosci.OptionsMenu.EnableColumnMenu = false;
            this.gridViewWlasciwosci.RowCellStyle += GridViewWlasciwosci_RowCellStyle;
            this.gridViewWlasciwosci.CellValueChanging += GridViewWlasciwosci_CellValueChanging;
        }
        #endregion
        #region Private Methods
        private void FireReourceDefinitionSetEvent()
        {
            if (m_resource == null)
            {
                return;
            }

            // The lists are passed by reference, so a subscriber sees the same instances that the
            // checks clear and refill.
            var args = new ResourceDefinitionSetEventArgs
            {
                Resource = m_resource,
                ResourceBeforeEdit = m_resourceBeforeEdit,
                IsNew = m_isNewResource,
                IsConflict = m_isConflict,
                DeletedProperties = m_deletedProperties,
                TypeConflictProperties = m_typeConflictProperties
            };
            // When there are no subscribers nothing is sent, but OK still closes the dialog.
            ResourceDefinitionSet?.Invoke(this, args);
        }

        private void GridViewWlasciwosci_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only the type column triggers a check. Edits to Label or DisplayLabel leave Name
            // untouched, and the checks match properties by Name alone.
            if(e.Column.Name == "colType")
            {
                // CellValueChanging fires before the grid commits the edit, so the new type is
                // written into the row first; otherwise CheckDifference would still compare the
                // old type.
                gridViewWlasciwosci.SetRowCellValue(e.RowHandle, e.Column, e.Value);
                CheckDifference();
                // Closes the editor right after the commit so the cell shows the value that was
                // just checked.
                gridViewWlasciwosci.CloseEditor();
            }
        }

        private void GridViewWlasciwosci_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if(e.Column.Name == "colType")
            {
                // A row that is not a ResourcePropertyModel gets no colouring.
                var property = gridViewWlasciwosci.GetRow(e.RowHandle) as ResourcePropertyModel;

                // Rows are matched by Name against the list built by the last CheckDifference, so
                // the colouring only changes after that method runs.
                if(property == null || !this.m_typeConflictProperties.Any(x => x.Name == property.Name))
                {
                    return;
                }

                // Light red marks a type change that would drop existing data.
                e.Appearance.BackColor = Color.FromArgb(255, 194, 186);
            }
        }
        private void butCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void butOk_Click(object sender, EventArgs e)
        {
            // The name is read first so the event carries the text from the box even when no grid
            // edit ever triggered CheckDifference.
            ReadControls();
            // The flag is only true after CheckDifference has found a conflict. For a new
            // resource, or one with no stored values, the question is never asked.
            if(m_isConflict)
            {
                var decision = DH.ShowYesNoQuestion("Zapis zmian spowoduje utratę wprowadzonych wcześniej danych w dokumentach. Czy na pewno chcesz zapisać zmiany?");

                // Any answer other than Yes keeps the dialog open with all edits intact.
                if (decision != DialogResult.Yes)
                {
                    return;
                }
            }
            // The event is raised before the dialog closes. It carries the conflict lists as they
            // stood after the last CheckDifference.
            FireReourceDefinitionSetEvent();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void butDodajWlasciwosc_Click(object sender, EventArgs e)
        {
            // The grid is rebound so the new row appears, and the check then reruns against the
            // baseline.
            m_resource.AddNewProperty();
            RefreshDataSource();
            CheckDifference();
        }

        private void butUsunWlasciwosc_Click(object sender, EventArgs e)
        {
            // At least one visible property must always remain, so removing the last one does
            // nothing.
            if (this.m_resource.VisibleProperties.Count() <= 1)
            {
                return;
            }
            // The focused row object is removed from the full Properties list by reference.
            var property = gridViewWlasciwosci.GetFocusedRow() as ResourcePropertyModel;
            m_resource.Properties.Remove(property);
            RefreshDataSource();
            CheckDifference();
        }

        private void butWyzej_Click(object sender, EventArgs e)
        {
            var property = gridViewWlasciwosci.GetFocusedRow() as ResourcePropertyModel;
            // Reordering does not rerun CheckDifference, because both checks match by Name and
            // ignore position.
            m_resource.MovePropertyLeft(property);
            RefreshDataSource();
            // Rebinding the data source resets focus, so the moved row is found again by Name.
            FocusProperty(property);

        }

        private void butNizej_Click(object sender, EventArgs e)
        {
            var property = gridViewWlasciwosci.GetFocusedRow() as ResourcePropertyModel;
            m_resource.MovePropertyRight(property);
            RefreshDataSource();
            FocusProperty(property);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            // The window position is saved on every close, including Cancel.
            this.SaveSettings();
            base.OnClosing(e);
        }
        #endregion
        #region Public Methods
        /// <summary>
        /// Prepares the dialog for a resource that has no baseline. The conflict checks never run
        /// until EditResource is called.
        /// </summary>
        public void NewResource(string name)
        {
            m_resource = new CommonClasses.Zasoby.ResourceModel(name);
            // A new definition starts with one Text property.
            m_resource.Properties.Add(new ResourcePropertyModel("Właściwość", ResourcePropertyType.Text));
            m_resourceBeforeEdit = null;
            m_isNewResource = true;
            SetControls();
        }

        public void EditResource(CommonClasses.Zasoby.ResourceModel resource)
        {
            // Two separate clones are kept: one is edited and the other stays as the fixed
            // baseline for the conflict checks. Neither one touches the caller's object.
            m_resource = resource.Clone();
            m_resourceBeforeEdit = resource.Clone();
            m_isNewResource = false;
            SetControls();
        }

        private void CheckDifference()
        {
            // A new resource, or one without stored values, has no document data to lose, so no
            // check is run and the warning state is left unchanged.
            if(m_isNewResource || !this.m_resource.Values.Any())
            {
                return;
            }

            // Copies the name box into the model before comparing, so the model is current before
            // the checks run.
            ReadControls();
            // Hidden here and shown again by DisplayDataLossWarning only when a check sets the
            // flag.
            lbInfo.Visible = false;
            // Both checks below only ever set the flag to true, so it must be reset here, or a
            // warning would stay after the user undoes the change.
            m_isConflict = false;
            // These calls are made for their side effects: they refill the conflict lists that the
            // grid colouring and the event read. Their return values are not used.
            IsPropertyDeletionConflict();
            IsPropertyTypeConflict();
            DisplayDataLossWarning();
        }

        /// <summary>
        /// The text is fixed, and only its visibility follows the conflict flag.
        /// </summary>
        private void DisplayDataLossWarning()
        {
            this.lbInfo.Text = "Uwaga: Zmiana typu lub usunięcie pola spowoduje usunięcie już istniejących danych!";
            this.lbInfo.Visible = m_isConflict;
        }

        /// <summary>
        /// Walks the data rows by handle from 0 to DataRowCount minus 1. If no Name matches, focus
        /// stays where the rebinding left it.
        /// </summary>
        private void FocusProperty(ResourcePropertyModel targetProperty)
        {
            var rows = gridViewWlasciwosci.DataRowCount;
            for(int i = 0; i< rows; i++)
            {
                // Focus goes to the first row with a matching Name.
                if(((gridViewWlasciwosci.GetRow(i) as ResourcePropertyModel).Name == targetProperty.Name))
                {
                    gridViewWlasciwosci.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Compares against the full Properties list, not just the visible ones. For example, if
        /// the baseline has A and B and the current list has only A, B is recorded, the flag is set
        /// and the method returns true.
        /// </summary>
        private bool IsPropertyDeletionConflict()
        {
            m_deletedProperties.Clear();
            // Any property of the original definition whose Name is gone is reported, whether or
            // not documents hold data for it.
            foreach (var property in m_resourceBeforeEdit.Properties)
            {
                if(!this.m_resource.Properties.Any(x => x.Name == property.Name))
                {
                    m_isConflict = true;
                    this.m_deletedProperties.Add(property);
                }
            }

            return this.m_deletedProperties.Any();
        }

        private bool IsPropertyTypeConflict()
        {
            this.m_typeConflictProperties.Clear();

            // For example, if the baseline has A as Text with a stored value {"A":"x"} and A is
            // now another type, baseline A is recorded.
            foreach(var afterEdit in m_resource.Properties)
            {
                var beforeEdit = m_resourceBeforeEdit.Properties.FirstOrDefault(x => x.Name == afterEdit.Name);

                // Retyping counts as a conflict only when some stored value actually holds data
                // for that property. Properties added in this session have no earlier version, so
                // beforeEdit is null and the helper returns false for them.
                if (ExistsValueMatchingProperty(beforeEdit, this.m_resource.Values) && beforeEdit != null && beforeEdit.Type != afterEdit.Type)
                {
                    m_isConflict = true;
                    this.m_typeConflictProperties.Add(beforeEdit);
                }
            }

            return m_typeConflictProperties.Any();
        }

        /// <summary>
        /// Emptiness is judged by the type of the property passed in, which is the baseline
        /// property, so stored data is read by its original type. The method returns true at the
        /// first value that holds data for the property, and false for an empty values list.
        /// </summary>
        private bool ExistsValueMatchingProperty(CommonClasses.Zasoby.ResourcePropertyModel property, List<CommonClasses.Zasoby.ResourceValueModel> values)
        {
            if(property == null)
            {
                return false;
            }

            foreach (var value in values)
            {
                // Each stored value is a JSON object whose keys are property Names, not Labels.
                var jsonObject = JsonConvert.DeserializeObject<Newtonsoft.Json.Linq.JObject>(value.JsonValue);

                // Keys are matched by exact, case-sensitive Name.
                var resourceProperties = jsonObject.Properties().Where(x => x.Name == property.Name);

                // For text types an empty string counts as no data. For example, {"Opis": ""} is
                // not a conflict for a Text property, but {"Ilosc": 0} is one for any other type,
                // because only a null token counts as empty there.
                if (property.Type == ResourcePropertyType.Text)
                {
                    if(resourceProperties.Any(x => !string.IsNullOrEmpty(x.Value.ToObject<string>())))
                    {
                        return true;
                    }
                }
                else if (resourceProperties.Any(x => x.Value.ToObject<object>() != null))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Only the name needs copying, because grid edits go straight into the bound property
        /// objects.
        /// </summary>
        private void ReadControls()
        {
            m_resource.Name = tbNazwa.Text;
        }

        /// <summary>
        /// Rebinding resets the grid's focused row, which is why the move handlers refocus
        /// afterwards.
        /// </summary>
        private void RefreshDataSource()
        {
            // Only visible properties are bound to the grid; any others stay in Properties and are
            // still compared by the checks.
            gridWlasciwosci.DataSource = m_resource.VisibleProperties;
        }
        /// <summary>
        /// Fills the controls from m_resource. Both NewResource and EditResource call it after
        /// replacing the model.
        /// </summary>
        private void SetControls()
        {
            tbNazwa.Text = m_resource.Name;
            RefreshDataSource();
        }

        /// <summary>
        /// Runs in the constructor after InitializeComponent, so the restored position overrides
        /// the designer's start position.
        /// </summary>
        private void LoadSettings()
        {
            // The same key is used by SaveSettings; the two must match for the position to be
            // restored.
            Registry.RegistryHelper.FormPositionRestore(this, "Form_EdycjaDefinicjiZasobu");
        }

        private void SaveSettings()
        {
            Registry.RegistryHelper.FormPositionSave(this, "Form_EdycjaDefinicjiZasobu");
        }
        #endregion



        /// <summary>
        /// Builds the layout. The docked controls are added in an order that stacks the header, top
        /// panel, buttons and bottom bar around the filling grid panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FEdycjaDefinicjiZasobu));
            this.panelBottom = new System.Windows.Forms.Panel();
            this.butCancel = new CommonControls.TortazoButton();
            this.butOk = new CommonControls.TortazoButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tbNazwa = new DevExpress.XtraEditors.TextEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.groupWlasciwosci = new DevExpress.XtraEditors.GroupControl();
            this.gridWlasciwosci = new DevExpress.XtraGrid.GridControl();
            this.gridViewWlasciwosci = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayLabel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.butNizej = new CommonControls.TortazoButton();
            this.butWyzej = new CommonControls.TortazoButton();
            this.butUsunWlasciwosc = new CommonControls.TortazoButton();
            this.butDodajWlasciwosc = new CommonControls.TortazoButton();
            this.lbInfo = new DevExpress.XtraEditors.LabelControl();
            this.panelTop = new System.Windows.Forms.Panel();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.panelPrzyciski = new System.Windows.Forms.Panel();
            this.tortazoHeader = new CommonControls.TortazoHeader();
            this.panelBottom.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNazwa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWlasciwosci)).BeginInit();
            this.groupWlasciwosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWlasciwosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWlasciwosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panelTop.SuspendLayout();
            this.panelGrid.SuspendLayout();
            this.panelPrzyciski.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panelBottom.Controls.Add(this.butCancel);
            this.panelBottom.Controls.Add(this.butOk);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 511);
            this.panelBottom.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(784, 50);
            this.panelBottom.TabIndex = 6;
            // 
            // butCancel
            // 
            this.butCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butCancel.Location = new System.Drawing.Point(700, 14);
            this.butCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butCancel.Name = "butCancel";
            this.butCancel.Size = new System.Drawing.Size(75, 23);
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = "Anuluj";
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // butOk
            // 
            this.butOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butOk.Location = new System.Drawing.Point(619, 14);
            this.butOk.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.butOk.Name = "butOk";
            this.butOk.Size = new System.Drawing.Size(75, 23);
            this.butOk.TabIndex = 0;
            this.butOk.Text = "OK";
            this.butOk.Click += new System.EventHandler(this.butOk_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.tbNazwa);
            this.panel2.Controls.Add(this.lblName);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 40);
            this.panel2.TabIndex = 0;
            // 
            // tbNazwa
            // 
            this.tbNazwa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNazwa.Location = new System.Drawing.Point(80, 11);
            this.tbNazwa.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbNazwa.Name = "tbNazwa";
            this.tbNazwa.Size = new System.Drawing.Size(701, 22);
            this.tbNazwa.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(3, 14);
            this.lblName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(69, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Nazwa zasobu";
            // 
            // groupWlasciwosci
            // 
            this.groupWlasciwosci.Controls.Add(this.gridWlasciwosci);
            this.groupWlasciwosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupWlasciwosci.Location = new System.Drawing.Point(3, 3);
            this.groupWlasciwosci.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupWlasciwosci.Name = "groupWlasciwosci";
            this.groupWlasciwosci.Padding = new System.Windows.Forms.Padding(1);
            this.groupWlasciwosci.Size = new System.Drawing.Size(778, 310);
            this.groupWlasciwosci.TabIndex = 0;
            this.groupWlasciwosci.Text = "Właściwości";
            // 
            // gridWlasciwosci
            // 
            this.gridWlasciwosci.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWlasciwosci.Location = new System.Drawing.Point(3, 21);
            this.gridWlasciwosci.MainView = this.gridViewWlasciwosci;
            this.gridWlasciwosci.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridWlasciwosci.Name = "gridWlasciwosci";
            this.gridWlasciwosci.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridWlasciwosci.Size = new System.Drawing.Size(772, 286);
            this.gridWlasciwosci.TabIndex = 0;
            this.gridWlasciwosci.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewWlasciwosci});
            // 
            // gridViewWlasciwosci
            // 
            this.gridViewWlasciwosci.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colType,
            this.colDisplayLabel});
            this.gridViewWlasciwosci.GridControl = this.gridWlasciwosci;
            this.gridViewWlasciwosci.Name = "gridViewWlasciwosci";
            this.gridViewWlasciwosci.OptionsView.ShowGroupPanel = false;
            this.gridViewWlasciwosci.RowHeight = 25;
            // 
            // colName
            // 
            this.colName.Caption = "Nazwa";
            this.colName.FieldName = "Label";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colType
            // 
            this.colType.Caption = "Typ";
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            // 
            // colDisplayLabel
            // 
            this.colDisplayLabel.Caption = "Wyświetlaj etykietę";
            this.colDisplayLabel.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colDisplayLabel.FieldName = "DisplayLabel";
            this.colDisplayLabel.Name = "colDisplayLabel";
            this.colDisplayLabel.Visible = true;
            this.colDisplayLabel.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // butNizej
            // 
            this.butNizej.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("butNizej.ImageOptions.Image")));
            this.butNizej.Location = new System.Drawing.Point(412, 3);
            this.butNizej.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.butNizej.Name = "butNizej";
            this.butNizej.Size = new System.Drawing.Size(140, 40);
            this.butNizej.TabIndex = 3;
            this.butNizej.Text = "Przesuń niżej";
            this.butNizej.Click += new System.EventHandler(this.butNizej_Click);
            // 
            // butWyzej
            // 
            this.butWyzej.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("butWyzej.ImageOptions.Image")));
            this.butWyzej.Location = new System.Drawing.Point(269, 3);
            this.butWyzej.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.butWyzej.Name = "butWyzej";
            this.butWyzej.Size = new System.Drawing.Size(140, 40);
            this.butWyzej.TabIndex = 2;
            this.butWyzej.Text = "Przesuń wyżej";
            this.butWyzej.Click += new System.EventHandler(this.butWyzej_Click);
            // 
            // butUsunWlasciwosc
            // 
            this.butUsunWlasciwosc.ImageOptions.Image = global::PolaDodatkowe.Properties.Resources.ItemDelete;
            this.butUsunWlasciwosc.Location = new System.Drawing.Point(136, 3);
            this.butUsunWlasciwosc.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this.butUsunWlasciwosc.Name = "butUsunWlasciwosc";
            this.butUsunWlasciwosc.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.butUsunWlasciwosc.Size = new System.Drawing.Size(130, 40);
            this.butUsunWlasciwosc.TabIndex = 1;
            this.butUsunWlasciwosc.Text = "Usuń właściwość";
            this.butUsunWlasciwosc.Click += new System.EventHandler(this.butUsunWlasciwosc_Click);
            // 
            // butDodajWlasciwosc
            // 
            this.butDodajWlasciwosc.ImageOptions.Image = global::PolaDodatkowe.Properties.Resources.ItemAdd;
            this.butDodajWlasciwosc.Location = new System.Drawing.Point(3, 3);
            this.butDodajWlasciwosc.Margin = new System.Windows.Forms.Padding(3, 3, 8, 3);
            this.butDodajWlasciwosc.Name = "butDodajWlasciwosc";
            this.butDodajWlasciwosc.Size = new System.Drawing.Size(130, 40);
            this.butDodajWlasciwosc.TabIndex = 0;
            this.butDodajWlasciwosc.Text = "Dodaj właściwość";
            this.butDodajWlasciwosc.Click += new System.EventHandler(this.butDodajWlasciwosc_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(204)))), ((int)(((byte)(229)))));
            this.lbInfo.Appearance.Options.UseBackColor = true;
            this.lbInfo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lbInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbInfo.Location = new System.Drawing.Point(0, 0);
            this.lbInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Padding = new System.Windows.Forms.Padding(12, 0, 8, 0);
            this.lbInfo.Size = new System.Drawing.Size(784, 25);
            this.lbInfo.TabIndex = 2;
            this.lbInfo.Text = "lbInfo";
            this.lbInfo.Visible = false;
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.lbInfo);
            this.panelTop.Controls.Add(this.panel2);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 84);
            this.panelTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(784, 65);
            this.panelTop.TabIndex = 0;
            // 
            // panelGrid
            // 
            this.panelGrid.BackColor = System.Drawing.Color.White;
            this.panelGrid.Controls.Add(this.groupWlasciwosci);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(0, 149);
            this.panelGrid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Padding = new System.Windows.Forms.Padding(3);
            this.panelGrid.Size = new System.Drawing.Size(784, 316);
            this.panelGrid.TabIndex = 1;
            // 
            // panelPrzyciski
            // 
            this.panelPrzyciski.BackColor = System.Drawing.Color.White;
            this.panelPrzyciski.Controls.Add(this.butDodajWlasciwosc);
            this.panelPrzyciski.Controls.Add(this.butUsunWlasciwosc);
            this.panelPrzyciski.Controls.Add(this.butWyzej);
            this.panelPrzyciski.Controls.Add(this.butNizej);
            this.panelPrzyciski.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelPrzyciski.Location = new System.Drawing.Point(0, 465);
            this.panelPrzyciski.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelPrzyciski.Name = "panelPrzyciski";
            this.panelPrzyciski.Size = new System.Drawing.Size(784, 46);
            this.panelPrzyciski.TabIndex = 4;
            // 
            // tortazoHeader
            // 
            this.tortazoHeader.BackColor = System.Drawing.Color.Transparent;
            this.tortazoHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.tortazoHeader.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.tortazoHeader.Location = new System.Drawing.Point(0, 0);
            this.tortazoHeader.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tortazoHeader.Name = "tortazoHeader";
            this.tortazoHeader.Size = new System.Drawing.Size(784, 84);
            this.tortazoHeader.TabIndex = 5;
            this.tortazoHeader.Text = "Definicja zasobu";
            // 
            // FEdycjaDefinicjiZasobu
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.panelGrid);
            this.Controls.Add(this.panelPrzyciski);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.tortazoHeader);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "FEdycjaDefinicjiZasobu";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Definicja zasobu";
            this.panelBottom.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbNazwa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupWlasciwosci)).EndInit();
            this.groupWlasciwosci.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridWlasciwosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewWlasciwosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelGrid.ResumeLayout(false);
            this.panelPrzyciski.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelBottom;
        private CommonControls.TortazoButton butCancel;
        private CommonControls.TortazoButton butOk;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.GroupControl groupWlasciwosci;
        private DevExpress.XtraEditors.TextEdit tbNazwa;
        private DevExpress.XtraEditors.LabelControl lblName;
        private CommonControls.TortazoButton butDodajWlasciwosc;
        private CommonControls.TortazoButton butUsunWlasciwosc;
        private CommonControls.TortazoButton butWyzej;
        private CommonControls.TortazoButton butNizej;
        private DevExpress.XtraGrid.GridControl gridWlasciwosci;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewWlasciwosci;
        /// <summary>
        /// This column edits Label, the display text, while the conflict checks key on Name.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        /// <summary>
        /// Its Name "colType" is the string both grid handlers compare against, so renaming the
        /// column would turn off the type check and the colouring.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        /// <summary>
        /// Starts hidden. CheckDifference hides it and DisplayDataLossWarning shows it only when
        /// there is a conflict.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lbInfo;
        private System.Windows.Forms.Panel panelTop;
        private System.Windows.Forms.Panel panelGrid;
        private System.Windows.Forms.Panel panelPrzyciski;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayLabel;
        /// <summary>
        /// The check-box editor used for the DisplayLabel column.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private CommonControls.TortazoHeader tortazoHeader;
    }
}
