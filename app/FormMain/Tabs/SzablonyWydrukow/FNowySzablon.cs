/*
 * A dialog that adds one new print-template row to the database. The constructor loads every
 * template once and builds the report-type list from the default-schema rows. Picking a type
 * rebuilds the base-template list, and picking a base template sets baseSchemaRow. The create
 * button writes the row with a fresh identifier and closes with OK. Its data comes from an
 * imported .erap package, a chosen .rpt file, the base template or the built-in default schema.
 * CopySchema can prefill the form as a copy of an existing row before it is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using CommonClasses.PrintTemplate;
using SchemaType = CommonClasses.PrintTemplate.SchemaType;
using BaseClasses.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.IO;

namespace FormMain.Tabs.SzablonyWydrukow
{
	/// <summary>
	/// After OK, SchemaName, SchemaType, OpenEditor and GuidRaportu hold what was saved.
	/// </summary>
	public class FNowySzablon : BaseClasses.FBaseForm
	{
		#region Fields
		/// <summary>
		/// Holds every template row, default and non-default, loaded once; the list is not reloaded
		/// while the dialog is open.
		/// </summary>
		private List<DataRow> dataRows;

		/// <summary>
		/// Set to true only by a successful package import and to false when a non-package file is
		/// chosen. While true, the create button takes the import branch.
		/// </summary>
		private bool isReportFileImport = false;
		/// <summary>
		/// Null while the default entry is selected in the base-template list; otherwise it holds a
		/// row from dataRows.
		/// </summary>
		private DataRow baseSchemaRow;
		/// <summary>
		/// Overwritten by every change of the report-type combo. It is null when the combo's value
		/// is not a SchemaType.
		/// </summary>
		private SchemaType schemaType;
		private bool openEditor;

		/// <summary>
		/// Receives a new identifier on each save, before the row is written.
		/// </summary>
		private string reportGuid;
		/// <summary>
		/// Decoded text of an imported package; it is compressed into SchemaData only in import
		/// mode.
		/// </summary>
		private string reportData;

		#endregion Fields

		#region Constructors

		public FNowySzablon()
		{
			// Must run first, because it creates the combos and wires the EditValueChanged
			// handlers that the code below relies on.
			this.InitializeComponent();

			using (var dataAdapter = new DatabaseLibraries.NavBDSzablonyWydrukow(true))
			{
				// PageSize is raised to Int32.MaxValue so FirstPage returns every template;
				// dataRows is later filtered by OnTypRaportuChanged and searched by CopySchema.
				dataAdapter.PageSize = Int32.MaxValue;

				// ToList keeps the rows, so later filtering runs over this list and does not query
				// the database again.
				this.dataRows = dataAdapter.FirstPage().Rows.OfType<DataRow>().ToList();

				// Only rows flagged as default schemas supply report types, deduplicated by
				// SchemaTypeComparer and sorted by Name rather than by the shortened DisplayName.
				foreach (var schemaType in this.dataRows.Where(row => DataGettingHelper.ToBool(row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.DefaultSchema])).Select(row => new SchemaType
				{
					Typ = DataGettingHelper.ToString(row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaType]),
					Name = DataGettingHelper.ToString(row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaTypeName]),
					DisplayName = DataGettingHelper.ToString(row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaTypeName])
					// Ucinanie etykiety z typu raportu do wyœwietlania w oknie dialogowym
					                .Replace(" - Szablon sprawdzaj¹cy", string.Empty)
					                .Replace(" - Szablon wydruku", string.Empty)
				}).Distinct(new SchemaTypeComparer()).OrderBy(item => item.Name))
				{
					// The item shows DisplayName but stores the whole SchemaType as its value. For
					// example, a type named "X - Szablon wydruku" is shown as "X", while matching
					// still uses Name or Typ.
					this.cboxTypRaportu.Properties.Items.Add(new ImageComboBoxItem(schemaType.DisplayName, schemaType));
				}

				// Selecting the first type raises EditValueChanged, so OnTypRaportuChanged fills
				// the base template list before the form is shown.
				this.cboxTypRaportu.SelectedIndex = 0;
			}
		}

		/// <summary>
		/// The only source of the base template's data on save; OnSchemaChanged keeps it in step
		/// with the combo.
		/// </summary>
		public DataRow BaseSchemaRow { get { return baseSchemaRow; } }

		private void SetBaseSchemaRow(DataRow baseSchemaView)
		{
			baseSchemaRow = baseSchemaView;
		}

		#endregion Constructors

		#region Properties

		public string SchemaName => this.tboxNazwaRaportu.Text;

		public string SchemaFile => this.tboxSzablon.Text;

		/// <summary>
		/// A value set here lasts only until the next report-type change, which replaces it with
		/// the combo's value.
		/// </summary>
		public SchemaType SchemaType
		{
			get => schemaType;
			set => schemaType = value;
		}

		/// <summary>
		/// Taken from the checkbox on create. An import presets that checkbox from the package.
		/// </summary>
		public bool OpenEditor
		{
			get => openEditor;
			set => openEditor = value;
		}

		/// <summary>
		/// Zwraca identyfikator stworzonego wydruku. Mo¿na rzutowaæ na GUID, aby osi¹gn¹æ wartoœæ w formacie typu GUID.
		/// </summary>
		/// <value>
		/// Identyfikator wydruku.
		/// </value>
		public string GuidRaportu { get => reportGuid; set => reportGuid = value; }

		private string GetReportData() => this.reportData;

		private void SetReportData(string value) => this.reportData = value;

		#endregion Properties

		#region Methods

		#region EventHandlers

		/// <summary>
		/// The name is required. Without it, an error is shown and the dialog stays open with
		/// nothing saved.
		/// </summary>
		private void btnUtworz_Click(object sender, EventArgs e)
		{
			// This runs before validation, so a rejected attempt still updates OpenEditor.
			OpenEditor = this.chboxEkranInformacji.Checked;

			if (string.IsNullOrWhiteSpace(this.tboxNazwaRaportu.Text))
			{
				BaseClasses.Helpers.DH.ShowError("Nale¿y podaæ nazwê wydruku");
				return;
			}

			OpenEditor = this.chboxEkranInformacji.Checked;

			// In import mode SchemaData comes from the decoded imported report, and tboxSzablon is
			// not read. The logo column falls back to the built-in default schema when the default
			// entry is selected.
			if (this.isReportFileImport == true)
			{
				using (var dataAdapter = new DatabaseLibraries.NavBDSzablonyWydrukow(true))
				{
					var row = dataAdapter.GetNewEmptyMainTableRow();

					// Every save gets a fresh identifier, which the caller reads through
					// GuidRaportu after OK.
					var reportGuid = GlobalHelper.GetNewGuidAsString();

					       // GuidRaportu is set before UpdateData. If the save throws, it already
					       // holds the new identifier, but DialogResult stays unset.
					       GuidRaportu = reportGuid;
					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaGUID] = reportGuid;
					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaName] = SchemaName;
					// Requires a selected report type, because Typ and Name are read from
					// SchemaType.
					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaType] = SchemaType.Typ;
					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaTypeName] = SchemaType.Name;
					// A new template is never a default schema, so it never becomes a source of
					// report types in the constructor.
					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.DefaultSchema] = 0;
					// The decoded package text is compressed the same way as a layout file read
					// from disk.
					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaData] = BaseClasses.Helpers.CompressionHelper.Compress(GetReportData());

					if (BaseSchemaRow == null)
					{
						// An import with the default entry selected gets the built-in default
						// schema as its logo data.
						row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaDataLogo] = BaseClasses.Helpers.CompressionHelper.Compress(ReportSchemaResources.GetDefaultSchema());
					}
					else
					{
						row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaDataLogo] = baseSchemaRow[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaDataLogo];
					}

					// If UpdateData throws, the DialogResult and Close lines below are skipped and
					// the dialog stays open.
					dataAdapter.UpdateData();
				}

				this.DialogResult = DialogResult.OK;
				this.Close();

				// Leaving here keeps the file-based branch below from inserting a second row.
				return;
			}

			using (var dataAdapter = new DatabaseLibraries.NavBDSzablonyWydrukow(true))
			{
				var row = dataAdapter.GetNewEmptyMainTableRow();

				var reportGuid = GlobalHelper.GetNewGuidAsString();

				    GuidRaportu = reportGuid;
				row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaGUID] = reportGuid;
				row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaName] = SchemaName;
				row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaType] = SchemaType.Typ;
				row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaTypeName] = SchemaType.Name;
				row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.DefaultSchema] = 0;

				// Precedence is a readable layout file, then the chosen base template, then the
				// built-in default schema. With a file and no base template, the file contents
				// fill both SchemaData and SchemaDataLogo.
				if (string.IsNullOrWhiteSpace(this.tboxSzablon.Text) == false && File.Exists(this.tboxSzablon.Text))
				{
					// The whole file is read as text and compressed once; the same value may fill
					// both columns. If the path was typed but the file no longer exists,
					// File.Exists fails and the base template or the default schema is used
					// instead.
					var contents = BaseClasses.Helpers.CompressionHelper.Compress(File.ReadAllText(this.tboxSzablon.Text));

					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaData] = contents;
					if (BaseSchemaRow != null)
					{
						row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaDataLogo] = baseSchemaRow[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaDataLogo];
					}
					else
					{
						row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaDataLogo] = contents;
					}
				}
				else if (BaseSchemaRow != null)
				{
					// Each column takes the base row's value of the same column.
					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaData] = baseSchemaRow[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaData];
					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaDataLogo] = baseSchemaRow[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaDataLogo];
				}
				else
				{
					// Each column gets its own compressed copy of the same default schema.
					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaData] = BaseClasses.Helpers.CompressionHelper.Compress(ReportSchemaResources.GetDefaultSchema());
					row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaDataLogo] = BaseClasses.Helpers.CompressionHelper.Compress(ReportSchemaResources.GetDefaultSchema());
				}

				dataAdapter.UpdateData();
			}

			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Raised by the constructor's first selection, by a user choice, by CopySchema and by
		/// SetReportType.
		/// </summary>
		private void OnTypRaportuChanged(object sender, System.EventArgs e)
		{
			// SchemaType must be set before filtering, because IsSelectedSchemaTypeRow compares
			// each row against it.
			SchemaType = cboxTypRaportu.EditValue as SchemaType;

			// Where is lazy, so rows are tested only when the loop below enumerates them, after
			// SchemaType has been updated.
			IEnumerable<DataRow> converted = this.dataRows.Where(dataRow => IsSelectedSchemaTypeRow(dataRow));

			this.cboxSzablonBazowy.Properties.Items.Clear();

			foreach (var item in converted.OrderBy(row => DataGettingHelper.ToString(row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaName])))
			{
				// The item value is the DataRow instance itself. CopySchema depends on this,
				// because it selects a row taken from the same dataRows list.
				cboxSzablonBazowy.Properties.Items.Add(new ImageComboBoxItem(item[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaName].ToString(), item));
			}

			// The null entry is inserted after sorting so it always stays first. Selecting it
			// leaves BaseSchemaRow null, which makes saving fall back to the file or the default
			// schema.
			this.cboxSzablonBazowy.Properties.Items.Insert(0, new DevExpress.XtraEditors.Controls.ImageComboBoxItem("--szablon domyœlny--", null));

			// Every type change resets the base choice to the default entry.
			this.cboxSzablonBazowy.SelectedIndex = 0;
		}

		private void OnSchemaChanged(object sender, EventArgs e)
		{
			// Przypisuje szablon bazowy do odpowiedniej roli
			this.SetBaseSchemaRow(this.cboxSzablonBazowy.EditValue as DataRow);
		}

		/// <summary>
		/// Runs on the glyph button of tboxSzablon. It only fills in the path and does not change
		/// import mode.
		/// </summary>
		private void OnOpenSchemaFileClicked(object sender, ButtonPressedEventArgs e)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				ofd.DefaultExt = "rpt";
				ofd.Filter = "Projekty raportów|*.rpt";

				// On Cancel the previous path is kept.
				if (ofd.ShowDialog() == DialogResult.OK)
				{
					// Ustawienie pliku œródowiskowego
					this.tboxSzablon.Text = ofd.FileName;
				}
			}
		}

		/// <summary>
		/// The report type is set first because its change handler clears and rebuilds the base
		/// template list; only then can the base template be selected. The row's type name must
		/// match a listed type and its SchemaID must exist in dataRows, or First throws.
		/// </summary>
		public void CopySchema(DataRow currentRowView)
		{
			// Ustaw typ raportu
			this.cboxTypRaportu.EditValue = this.cboxTypRaportu.Properties.Items.Cast<ImageComboBoxItem>().Select(item => item.Value).OfType<SchemaType>().First(schemaType => schemaType.Name == currentRowView[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaTypeName].ToString());

			// Szukanie szablonu bazowego
			var baseSchema = this.dataRows.First(row => DataGettingHelper.ToInt(row[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaID]) == DataGettingHelper.ToInt(currentRowView[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaID]));

			// Szablon bazowy
			this.cboxSzablonBazowy.EditValue = baseSchema;

			// For example, a base template named "Faktura" gives the new name "Kopia - Faktura".
			this.tboxNazwaRaportu.Text = string.Format("Kopia - {0}", DataGettingHelper.ToString(baseSchema[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaName]));

			// The file picker and its label are hidden, so a copy takes its data from the base
			// template.
			this.lblSzablonBazowy.Visible = false;
			this.tboxSzablon.Visible = false;
		}

		/// <summary>
		/// Only a file containing "reportDataString" is treated as a packaged report; any other
		/// file clears import mode and leaves the form as it was. On import, the path shown in
		/// tboxSzablon becomes read-only, and the Base64 report content is kept in reportData for
		/// saving.
		/// </summary>
		private void btnTworzenieSzablonu_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog ofd = new OpenFileDialog())
			{
				// The file dialog opens in the user's Documents folder and accepts only an
				// existing single file.
				ofd.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
				ofd.Filter = "Projekty raportów|*.erap";
				ofd.Multiselect = false;
				ofd.CheckFileExists = true;

				if (ofd.ShowDialog() == DialogResult.OK)
				{
					var input = System.IO.File.ReadAllText(ofd.FileName);
					// This is only a substring test. The full XML parse happens in FromXml below.
					if (input.Contains("reportDataString"))
					{
						var descriptor = BaseClasses.Helpers.SerializationHelper.FromXml<ReportFileDescription>(input);

						this.tboxNazwaRaportu.Text = descriptor.NazwaRaportu;
						this.tboxSzablon.Text = ofd.FileName;
						this.chboxEkranInformacji.Checked = descriptor.EdycjaPrzyImporcie;

						// Changing the type rebuilds the base list and resets the base to the
						// default entry. Unless a base is chosen afterwards, an import gets the
						// default logo data.
						SetReportType(descriptor.RodzajRaportu);

						// The package stores the report as Base64; it is decoded to text here and
						// compressed on save.
						SetReportData(BaseClasses.Helpers.StreamHelper.Base64StringToString(descriptor.Raport));

						// The path is for display only in import mode, since the data is already
						// held in reportData.
						tboxSzablon.Properties.ReadOnly = true;
						this.isReportFileImport = true;
					}
					else
					{
						// The name, checkbox and reportData from an earlier import are left
						// unchanged.
						this.isReportFileImport = false;
					}
				}
			}
		}

		/// <summary>
		/// The type is matched on Typ; when nothing matches, the combo's EditValue becomes null.
		/// </summary>
		private void SetReportType(string value)
		{
			// The cast holds because the constructor adds only SchemaType values. FirstOrDefault
			// yields null when no Typ matches exactly.
			var comboValue = cboxTypRaportu.Properties.Items.Cast<ImageComboBoxItem>().FirstOrDefault(i => ((SchemaType)i.Value).Typ == value);

			// Setting EditValue raises OnTypRaportuChanged only when the value actually changes.
			this.cboxTypRaportu.EditValue = comboValue?.Value;
		}

		#endregion EventHandlers

		#endregion Methods

		#region IDisposable Support

		/// <summary>
		/// Disposes the designer's components container, if any, before the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#endregion IDisposable Support

		private bool IsSelectedSchemaTypeRow(DataRow item)
		{
			// The string comparison is exact and case-sensitive, so "abc" does not match "ABC".
			return DataGettingHelper.ToString(item[DatabaseLibraries.NavBDSzablonyWydrukow.Columns.SchemaType]) == SchemaType.Typ;
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Lays out the controls and wires the five event handlers. btnAnuluj gets
		/// DialogResult.Cancel, so it closes the dialog without saving.
		/// </summary>
		private void InitializeComponent()
		{
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNowySzablon));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			this.btnUtworz = new DevExpress.XtraEditors.SimpleButton();
			this.btnAnuluj = new DevExpress.XtraEditors.SimpleButton();
			this.cboxTypRaportu = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblTypRaportu = new DevExpress.XtraEditors.LabelControl();
			this.lblWzorzecBazowy = new DevExpress.XtraEditors.LabelControl();
			this.cboxSzablonBazowy = new DevExpress.XtraEditors.ImageComboBoxEdit();
			this.lblNazwaRaportu = new DevExpress.XtraEditors.LabelControl();
			this.tboxNazwaRaportu = new DevExpress.XtraEditors.TextEdit();
			this.tboxSzablon = new DevExpress.XtraEditors.ButtonEdit();
			this.lblSzablonBazowy = new DevExpress.XtraEditors.LabelControl();
			this.chboxEkranInformacji = new DevExpress.XtraEditors.CheckEdit();
			this.btnTworzenieSzablonu = new DevExpress.XtraEditors.SimpleButton();
			this.header = new CommonControls.TortazoHeader();
			((System.ComponentModel.ISupportInitialize)(this.cboxTypRaportu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboxSzablonBazowy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tboxNazwaRaportu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tboxSzablon.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chboxEkranInformacji.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnUtworz
			// 
			this.btnUtworz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnUtworz.Location = new System.Drawing.Point(456, 306);
			this.btnUtworz.Name = "btnUtworz";
			this.btnUtworz.Size = new System.Drawing.Size(75, 23);
			this.btnUtworz.TabIndex = 10;
			this.btnUtworz.Text = "";
			this.btnUtworz.Click += new System.EventHandler(this.btnUtworz_Click);
			// 
			// btnAnuluj
			// 
			this.btnAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnAnuluj.Location = new System.Drawing.Point(537, 306);
			this.btnAnuluj.Name = "btnAnuluj";
			this.btnAnuluj.Size = new System.Drawing.Size(75, 23);
			this.btnAnuluj.TabIndex = 11;
			this.btnAnuluj.Text = "";
			// 
			// cboxTypRaportu
			// 
			this.cboxTypRaportu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cboxTypRaportu.Location = new System.Drawing.Point(152, 172);
			this.cboxTypRaportu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cboxTypRaportu.Name = "cboxTypRaportu";
			this.cboxTypRaportu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboxTypRaportu.Properties.DropDownItemHeight = 20;
			this.cboxTypRaportu.Size = new System.Drawing.Size(460, 20);
			this.cboxTypRaportu.TabIndex = 4;
			this.cboxTypRaportu.EditValueChanged += new System.EventHandler(this.OnTypRaportuChanged);
			// 
			// lblTypRaportu
			// 
			this.lblTypRaportu.Location = new System.Drawing.Point(12, 175);
			this.lblTypRaportu.Name = "lblTypRaportu";
			this.lblTypRaportu.Size = new System.Drawing.Size(77, 13);
			this.lblTypRaportu.TabIndex = 3;
			this.lblTypRaportu.Text = "";
			// 
			// lblWzorzecBazowy
			// 
			this.lblWzorzecBazowy.Location = new System.Drawing.Point(12, 198);
			this.lblWzorzecBazowy.Name = "lblWzorzecBazowy";
			this.lblWzorzecBazowy.Size = new System.Drawing.Size(101, 13);
			this.lblWzorzecBazowy.TabIndex = 5;
			this.lblWzorzecBazowy.Text = "";
			// 
			// cboxSzablonBazowy
			// 
			this.cboxSzablonBazowy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.cboxSzablonBazowy.Location = new System.Drawing.Point(152, 195);
			this.cboxSzablonBazowy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.cboxSzablonBazowy.Name = "cboxSzablonBazowy";
			this.cboxSzablonBazowy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboxSzablonBazowy.Properties.DropDownItemHeight = 20;
			this.cboxSzablonBazowy.Size = new System.Drawing.Size(460, 20);
			this.cboxSzablonBazowy.TabIndex = 6;
			this.cboxSzablonBazowy.EditValueChanged += new System.EventHandler(this.OnSchemaChanged);
			// 
			// lblNazwaRaportu
			// 
			this.lblNazwaRaportu.Location = new System.Drawing.Point(12, 152);
			this.lblNazwaRaportu.Name = "lblNazwaRaportu";
			this.lblNazwaRaportu.Size = new System.Drawing.Size(118, 13);
			this.lblNazwaRaportu.TabIndex = 1;
			this.lblNazwaRaportu.Text = "";
			// 
			// tboxNazwaRaportu
			// 
			this.tboxNazwaRaportu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tboxNazwaRaportu.Location = new System.Drawing.Point(152, 149);
			this.tboxNazwaRaportu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tboxNazwaRaportu.Name = "tboxNazwaRaportu";
			this.tboxNazwaRaportu.Size = new System.Drawing.Size(460, 20);
			this.tboxNazwaRaportu.TabIndex = 2;
			// 
			// tboxSzablon
			// 
			this.tboxSzablon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tboxSzablon.Location = new System.Drawing.Point(152, 218);
			this.tboxSzablon.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
			this.tboxSzablon.Name = "tboxSzablon";
			editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
			this.tboxSzablon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
			this.tboxSzablon.Size = new System.Drawing.Size(460, 22);
			this.tboxSzablon.TabIndex = 8;
			this.tboxSzablon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnOpenSchemaFileClicked);
			// 
			// lblSzablonBazowy
			// 
			this.lblSzablonBazowy.Location = new System.Drawing.Point(12, 221);
			this.lblSzablonBazowy.Name = "lblSzablonBazowy";
			this.lblSzablonBazowy.Size = new System.Drawing.Size(60, 13);
			this.lblSzablonBazowy.TabIndex = 7;
			this.lblSzablonBazowy.Text = "";
			// 
			// chboxEkranInformacji
			// 
			this.chboxEkranInformacji.Location = new System.Drawing.Point(10, 260);
			this.chboxEkranInformacji.Name = "chboxEkranInformacji";
			this.chboxEkranInformacji.Properties.Caption = "";
			this.chboxEkranInformacji.Size = new System.Drawing.Size(180, 19);
			this.chboxEkranInformacji.TabIndex = 9;
			// 
			// btnTworzenieSzablonu
			// 
			this.btnTworzenieSzablonu.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnTworzenieSzablonu.ImageOptions.Image")));
			this.btnTworzenieSzablonu.Location = new System.Drawing.Point(10, 90);
			this.btnTworzenieSzablonu.Name = "btnTworzenieSzablonu";
			this.btnTworzenieSzablonu.Size = new System.Drawing.Size(180, 40);
			this.btnTworzenieSzablonu.TabIndex = 0;
			this.btnTworzenieSzablonu.Text = "";
			this.btnTworzenieSzablonu.Click += new System.EventHandler(this.btnTworzenieSzablonu_Click);
			// 
			// header
			// 
			this.header.BackColor = System.Drawing.Color.Transparent;
			this.header.Dock = System.Windows.Forms.DockStyle.Top;
			this.header.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
			this.header.Location = new System.Drawing.Point(0, 0);
			this.header.Name = "header";
			this.header.Size = new System.Drawing.Size(624, 84);
			this.header.TabIndex = 12;
			this.header.Text = "";
			// 
			// FNowySzablon
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(624, 341);
			this.Controls.Add(this.btnTworzenieSzablonu);
			this.Controls.Add(this.chboxEkranInformacji);
			this.Controls.Add(this.lblSzablonBazowy);
			this.Controls.Add(this.tboxSzablon);
			this.Controls.Add(this.tboxNazwaRaportu);
			this.Controls.Add(this.lblNazwaRaportu);
			this.Controls.Add(this.lblWzorzecBazowy);
			this.Controls.Add(this.cboxSzablonBazowy);
			this.Controls.Add(this.header);
			this.Controls.Add(this.lblTypRaportu);
			this.Controls.Add(this.cboxTypRaportu);
			this.Controls.Add(this.btnAnuluj);
			this.Controls.Add(this.btnUtworz);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FNowySzablon";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "";
			((System.ComponentModel.ISupportInitialize)(this.cboxTypRaportu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboxSzablonBazowy.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tboxNazwaRaportu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tboxSzablon.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chboxEkranInformacji.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraEditors.SimpleButton btnUtworz;
		/// <summary>
		/// Its DialogResult closes the dialog as Cancel with no handler code.
		/// </summary>
		private DevExpress.XtraEditors.SimpleButton btnAnuluj;
		private DevExpress.XtraEditors.ImageComboBoxEdit cboxTypRaportu;
		private DevExpress.XtraEditors.LabelControl lblTypRaportu;
		private CommonControls.TortazoHeader header;
		private DevExpress.XtraEditors.LabelControl lblWzorzecBazowy;
		private DevExpress.XtraEditors.ImageComboBoxEdit cboxSzablonBazowy;
		private DevExpress.XtraEditors.LabelControl lblNazwaRaportu;
		private DevExpress.XtraEditors.TextEdit tboxNazwaRaportu;
		/// <summary>
		/// Holds the .rpt path, or the .erap path after an import; it is hidden by CopySchema.
		/// </summary>
		private DevExpress.XtraEditors.ButtonEdit tboxSzablon;
		private DevExpress.XtraEditors.LabelControl lblSzablonBazowy;
		/// <summary>
		/// Its state becomes OpenEditor on create.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit chboxEkranInformacji;
		private DevExpress.XtraEditors.SimpleButton btnTworzenieSzablonu;
	}
}
