/*
 * Shows a KSeF structured invoice, either a sales or a purchase record, for editing through an
 * IDocument model that is loaded from and saved back to XML. The constructor builds the controls
 * and passes the finished form to a factory that returns the tabs builder. OnLoad then has that
 * builder create the tab pages from Document, so a Wczytaj… method must load the XML first.
 * Assigning DokumentKSeF fills the KSeF number and status row, and UpdateTitle reads it.
 * IsFormValid runs model validation first and XSD validation only if that passes, and DocumentSave
 * writes the XML and schema version back to the matching record type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.DokumentyKSeF;
using DatabaseLibraries.Helpers;
using DevExpress.Images;
using DevExpress.Utils;
using DevExpress.Utils.Controls;
using DevExpress.Utils.Paint;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Native;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using DialogsCommon;
using Dalbeno.Ksef.DocumentModel.DocumentModel;
using Dalbeno.Ksef.DocumentModel.Models;

namespace FormEditCommon.KSeF
{
	public class FEdycjaDokumentuKSeFBase : FBaseEdit
	{
		private IDokumentKSeF dokumentKSeF;
		/// <summary>
		/// Schema version fixed at construction; saving writes it into WersjaXML whatever version
		/// the loaded record had.
		/// </summary>
		private readonly string xmlVersion;
		private ITabsBuilder tabsBuilder;
		/// <summary>
		/// Defaults to true, so saving a record whose ID was not positive shows a popup unless the
		/// caller turns this off.
		/// </summary>
		private bool showNewDocumentPopupNotification = true;

		private IContainer components;
		private Panel panelData;
		private XtraTabControl xtraTabControlData;
		private XtraScrollableControl xtraScrollableControlInfo;
		private LabelControl labelControlInfo;
		private TortazoHeader tortazoHeader;
		private Panel panelKSeF;
		private TextEdit textEditKSeFNumer;
		private LabelControl labelControlKSeFNumer;
		private ErrorProvider errorProviderKSeFNumer;
		private LabelControl labelControlKSeFStatus;
		private ImageComboBoxEdit imageComboBoxEditKSeFStatus;
		private ToolTipController toolTipController;
		private Panel panelSeparator;

		/// <summary>
		/// InitializeComponent must run before ExtraInitialization, which fills the status combo's
		/// items. The factory is called last so the builder receives a fully built form.
		/// DialogResult starts as Cancel so closing without saving reports cancel.
		/// </summary>
		public FEdycjaDokumentuKSeFBase(Func<FEdycjaDokumentuKSeFBase, ITabsBuilder> tabsBuilderFactory, string xmlVersion, IDocument document)
		{
			this.xmlVersion = xmlVersion;
			this.Document = document;
			InitializeComponent();
			ExtraInitialization();
			ExchangeRatesVisible = false;
			SetButtonsPadding(6);
			DialogResult = DialogResult.Cancel;
			this.TabsBuilder = tabsBuilderFactory(this);
		}

		public bool ShowNewDocumentPopupNotification
		{
			get => showNewDocumentPopupNotification;
			set => showNewDocumentPopupNotification = value;
		}

		protected string XmlVersion => xmlVersion;

		protected IDokumentKSeF DokumentKSeF
		{
			get => this.dokumentKSeF;
			// The field is assigned before the editors are updated, because EditValueChanged reads
			// DokumentKSeF. A null value throws here. The number editor is read-only unless the
			// record allows a custom number.
			set
			{
				this.dokumentKSeF = value;
				textEditKSeFNumer.EditValue = this.dokumentKSeF.KSeFDisplayNumber;
				textEditKSeFNumer.ReadOnly = !this.dokumentKSeF.IsCustomNumberAllowed;
				imageComboBoxEditKSeFStatus.EditValue = this.dokumentKSeF.KSeFStatus;
			}
		}

		protected IDocument Document { get; private set; }

		protected LabelControl Info => labelControlInfo;

		protected TortazoHeader Header => tortazoHeader;

		protected XtraTabControl TabControl => xtraTabControlData;

		protected ToolTipController ToolTipController => toolTipController;

		protected ITabsBuilder TabsBuilder { get => tabsBuilder; private set => tabsBuilder = value; }

		/// <summary>
		/// Sets DocumentID and takes read-only state from the record's Zamkniety flag. DokumentKSeF
		/// must be set before UpdateTitle, which reads its type, number and version.
		/// </summary>
		public void WczytajKSeFDokumentSprzedazy(KSeFDokumentSprzedazy dokument)
		{
			DocumentID = dokument.Dokument.ID;
			IsDocumentNew = false;
			Document.LoadXml(dokument.Dokument.XML);
			DokumentKSeF = dokument;
			IsDocumentReadOnly = dokument.Dokument.Zamkniety;
			UpdateTitle();
		}

		/// <summary>
		/// Unlike the sales variant this sets no DocumentID, and read-only state comes from the
		/// caller.
		/// </summary>
		public void WczytajKSeFDokumentZakupu(KSeFDokumentZakupu dokument, bool isReadOnly = false)
		{
			IsDocumentNew = false;
			IsDocumentReadOnly = isReadOnly;
			Document.LoadXml(dokument.Dokument.XML);
			DokumentKSeF = dokument;
			UpdateTitle();
		}

		private void xtraTabControlData_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
		{
			// The info strip above the tabs shows the selected page's tooltip text.
			labelControlInfo.Text = e.Page.Tooltip;
		}

		private void textEditKSeFNumer_Validating(object sender, CancelEventArgs e)
		{
			// If an earlier Validating subscriber cancelled, the error icon is shown and Cancel is
			// cleared so focus can still leave the editor. Otherwise any previous error is
			// removed.
			if (e.Cancel)
			{
				this.errorProviderKSeFNumer.SetError(textEditKSeFNumer, "Podany numer KSeF nie jest numerem KSeF");
				e.Cancel = false;
			}
			else
			{
				this.errorProviderKSeFNumer.SetError(textEditKSeFNumer, string.Empty);
			}
		}

		private void textEditKSeFNumer_EditValueChanged(object sender, EventArgs e)
		{
			// Only records that allow a custom number take the typed text, converted through
			// DataGettingHelper.ToString.
			if (DokumentKSeF.IsCustomNumberAllowed)
			{
				this.DokumentKSeF.KSeFCustomReferenceNumber = DataGettingHelper.ToString(textEditKSeFNumer.EditValue);
			}
		}

		/// <summary>
		/// Supplies grid-cell tooltips only when no other handler set e.Info. If the row object is
		/// itself an IElement with a validation error, that error is shown. Otherwise a column
		/// tagged with an IElementCollection is used to find the matching descendant element by its
		/// display path. The tooltip id joins the row handle and column so each cell gets its own
		/// tooltip.
		/// </summary>
		protected void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.Info == null)
			{
				var grid = e.SelectedControl as GridControl;

				if (grid != null)
				{
					var view = grid.FocusedView as GridView;

					if (view != null)
					{
						GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

						if (hitInfo.InRowCell)
						{
							var row = view.GetRow(hitInfo.RowHandle);

							if (row is IElement rowElement && !string.IsNullOrEmpty(rowElement.ValidationError))
							{
								string id = hitInfo.RowHandle + "A" + hitInfo.Column;

								e.Info = new ToolTipControlInfo(id, rowElement.ValidationError);
							}
							else if (hitInfo.Column.Tag is IElementCollection collection)
							{
								int rowItemIndex = collection.Data.IndexOf(row);

								var el = collection.ItemElementTemplate;
								// Example: template Path "A/B", row index 2 and field "C" give
								// "A/B[2].C", which is compared with each descendant's
								// DisplayPath.
								string message = $"{el.Path}[{rowItemIndex}].{hitInfo.Column.FieldName}";

								var v = collection.ItemElementAt(rowItemIndex);

								var element = v?.GetDescendants()?.FirstOrDefault(x => x.DisplayPath == message);

								if (element != null)
								{
									string id = hitInfo.RowHandle + "A" + hitInfo.Column;
									e.Info = new ToolTipControlInfo(id, element.ValidationError);
								}
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Saving happens before DialogResult becomes OK, so an exception from SaveDocument leaves
		/// it at Cancel.
		/// </summary>
		protected override void DocumentSave()
		{
			SaveDocument();
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Returns false after showing a results dialog. XSD validation runs only when model
		/// validation reports no errors at all.
		/// </summary>
		protected override bool IsFormValid()
		{
			var validationResult = Document.Validate();

			if (validationResult.Errors.Any())
			{
				var wynikWalidacjiForm = new FWynikWalidacjiKSeF();

				try
				{
					// Errors not marked IsVisible are left out of the list, yet they still block
					// saving.
					List<string> errorMessages = validationResult.Errors.Where(x => x.IsVisible).Select(x => x.Element.DisplayPath + ": " + x.Error).ToList();

					wynikWalidacjiForm.SetErrorMessages(errorMessages);
					wynikWalidacjiForm.ShowDialog();

					return false;
				}
				finally
				{
					wynikWalidacjiForm.Dispose();
				}
			}
			else
			{
				var validationResultXsd = Document.ValidateXsd();

				if (validationResultXsd.Errors.Any())
				{
					// Namespace URIs in XSD messages are replaced by the document's own prefixes
					// for readability, except for the XML signature namespace. The messages are
					// rewritten in place on the error objects.
					var namespaces = Document.Data.GetXmlNamespaceDeclarations();
					Func<string, string> replaceNamespacesWithPrefixes = (message) =>
					{
						foreach (XmlNamespaceDeclaration namespaceDeclaration in namespaces.Where(x => x.Namespace != "http://www.w3.org/2000/09/xmldsig#"))
						{
							message = message.Replace(namespaceDeclaration.Namespace, namespaceDeclaration.Prefix);
						}

						return message;
					};

					foreach (var error in validationResultXsd.Errors)
					{
						error.Message = replaceNamespacesWithPrefixes(error.Message);
					}

					using (var wynikWalidacjiForm = new FWynikWalidacjiKSeF())
					{
						wynikWalidacjiForm.SetErrorMessages(validationResultXsd.Errors.Select(x => x.Message));
						wynikWalidacjiForm.ShowDialog();

						return false;
					}
				}
			}

			return true;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			// Runs after base.OnLoad, so Document must already hold the loaded XML.
			this.TabsBuilder.BuildTabs(this.Document);
		}

		/// <summary>
		/// Example: an existing record of type "Kor" numbered "FK/1" with version "X" gives "Edycja
		/// dokumentu fakturowania KSeF: Faktura Korekta - FK/1 wersja schemy: X". Unmatched type
		/// codes fall to the default label.
		/// </summary>
		protected void UpdateTitle()
		{
			StringBuilder sb = new StringBuilder();

			if (IsDocumentNew)
			{
				sb.Append("Nowy dokument fakturowania KSeF: ");
			}
			else
			{
				sb.Append("Edycja dokumentu fakturowania KSeF: ");
			}

			switch (DokumentKSeF.DokumentTyp)
			{
				case "Faktura":
					sb.Append("Faktura - ");
					break;
				case "Zaliczka":
					sb.Append("Faktura zaliczkowa - ");
					break;
				case "Upr":
					sb.Append("Faktura uproszczona - ");
					break;
				case "Kor":
					sb.Append("Faktura Korekta - ");
					break;
				case "Zal":
					sb.Append("Faktura zaliczkowa korekta - ");
					break;
				case "UprKor":
					sb.Append("Faktura uproszczona korekta - ");
					break;
				case "KSeFDokumentTechniczny":
					sb.Append("dokument techniczny - ");
					break;
				default:
					sb.Append("nieznany typ dokumentu - ");
					break;
			}

			sb.Append(DokumentKSeF.DokumentNumer);
			sb.Append(" wersja schemy: ");
			sb.Append(DokumentKSeF.WersjaXML);

			this.Text = sb.ToString();

			tortazoHeader.Text = "Faktura ustrukturyzowana (struktura " + DokumentKSeF.WersjaXML;
		}

		private void ExtraInitialization()
		{
			RepositoryHelper.AddKSeFStatusItems(imageComboBoxEditKSeFStatus.Properties);
		}

		/// <summary>
		/// Dispatches on the runtime type of DokumentKSeF. Any type other than the sales or
		/// purchase record throws.
		/// </summary>
		private void SaveDocument()
		{
			if (DokumentKSeF is KSeFDokumentSprzedazy sprzedaz)
			{
				SaveKSeFDokumentSprzedazy(sprzedaz);
			}
			else if (DokumentKSeF is KSeFDokumentZakupu zakup)
			{
				SaveKSeFDokumentZakupu(zakup);
			}
			else
			{
				throw new ArgumentException("Nieznany typ dokumentu KSeF");
			}
		}

		private void SaveKSeFDokumentSprzedazy(KSeFDokumentSprzedazy dokument)
		{
			// The new-document check is taken before ZapiszDokument is called, since a positive ID
			// afterwards no longer shows the record was new.
			var wasNewDocument = dokument.Dokument.ID <= 0;

			dokument.Dokument.XML = Document.ToXml();
			dokument.Dokument.WersjaXML = XmlVersion;

			dokument = KSeFDokumentSprzedazy.ZapiszDokument(dokument);

			if (wasNewDocument && ShowNewDocumentPopupNotification)
			{
				MainFormHolder.MainFormInterface.ShowPopupNotification("Nowy dokument fakturowania KSeF utworzony", PopupInfoType.Info, dokument.Dokument);
			}
		}

		private void SaveKSeFDokumentZakupu(KSeFDokumentZakupu dokument)
		{
			// The purchase variant does not use the return value of ZapiszDokument, and the popup
			// receives the object that was passed in.
			var wasNewDocument = dokument.Dokument.ID <= 0;

			dokument.Dokument.XML = Document.ToXml();
			dokument.Dokument.WersjaXML = XmlVersion;

			KSeFDokumentZakupu.ZapiszDokument(dokument);

			if (wasNewDocument && ShowNewDocumentPopupNotification)
			{
				MainFormHolder.MainFormInterface.ShowPopupNotification("Nowy dokument fakturowania KSeF utworzony", PopupInfoType.Info, dokument.Dokument);
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components owns the error provider and the tooltip controller.
			if (disposing && components != null)
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		/// <summary>
		/// The SetChildIndex calls leave panelData at the front of the z-order, so it docks last
		/// and fills the space below the header, KSeF row, info strip and separator. The regex mask
		/// ".*" accepts any text.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FEdycjaDokumentuKSeFBase));
			this.panelData = new Panel();
			this.xtraTabControlData = new XtraTabControl();
			this.xtraScrollableControlInfo = new XtraScrollableControl();
			this.labelControlInfo = new LabelControl();
			this.tortazoHeader = new TortazoHeader();
			this.panelKSeF = new Panel();
			this.labelControlKSeFStatus = new LabelControl();
			this.imageComboBoxEditKSeFStatus = new ImageComboBoxEdit();
			this.textEditKSeFNumer = new TextEdit();
			this.labelControlKSeFNumer = new LabelControl();
			this.errorProviderKSeFNumer = new ErrorProvider(this.components);
			this.toolTipController = new ToolTipController(this.components);
			this.panelSeparator = new Panel();
			this.panelData.SuspendLayout();
			((ISupportInitialize)this.xtraTabControlData).BeginInit();
			this.xtraScrollableControlInfo.SuspendLayout();
			this.panelKSeF.SuspendLayout();
			((ISupportInitialize)this.imageComboBoxEditKSeFStatus.Properties).BeginInit();
			((ISupportInitialize)this.textEditKSeFNumer.Properties).BeginInit();
			((ISupportInitialize)this.errorProviderKSeFNumer).BeginInit();
			this.SuspendLayout();
			// 
			// panelData
			// 
			this.panelData.Controls.Add(this.xtraTabControlData);
			this.panelData.Dock = DockStyle.Fill;
			this.panelData.Location = new Point(0, 217);
			this.panelData.Name = "panelData";
			this.panelData.Padding = new Padding(6);
			this.panelData.Size = new Size(984, 454);
			this.panelData.TabIndex = 23;
			// 
			// xtraTabControlData
			// 
			this.xtraTabControlData.Dock = DockStyle.Fill;
			this.xtraTabControlData.Location = new Point(6, 6);
			this.xtraTabControlData.Name = "xtraTabControlData";
			this.xtraTabControlData.Size = new Size(972, 442);
			this.xtraTabControlData.TabIndex = 0;
			this.xtraTabControlData.SelectedPageChanged += new TabPageChangedEventHandler(this.xtraTabControlData_SelectedPageChanged);
			// 
			// xtraScrollableControlInfo
			// 
			this.xtraScrollableControlInfo.Controls.Add(this.labelControlInfo);
			this.xtraScrollableControlInfo.Dock = DockStyle.Top;
			this.xtraScrollableControlInfo.Location = new Point(0, 144);
			this.xtraScrollableControlInfo.Name = "xtraScrollableControlInfo";
			this.xtraScrollableControlInfo.Size = new Size(984, 65);
			this.xtraScrollableControlInfo.TabIndex = 24;
			// 
			// labelControlInfo
			// 
			this.labelControlInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.labelControlInfo.Appearance.BackColor = Color.FromArgb(229, 204, 229);
			this.labelControlInfo.Appearance.Options.UseBackColor = true;
			this.labelControlInfo.Appearance.Options.UseTextOptions = true;
			this.labelControlInfo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			this.labelControlInfo.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.labelControlInfo.Location = new Point(0, 0);
			this.labelControlInfo.MinimumSize = new Size(0, 65);
			this.labelControlInfo.Name = "labelControlInfo";
			this.labelControlInfo.Padding = new Padding(5, 0, 5, 0);
			this.labelControlInfo.Size = new Size(984, 65);
			this.labelControlInfo.TabIndex = 17;
			// 
			// tortazoHeader
			// 
			this.tortazoHeader.BackColor = Color.Transparent;
			this.tortazoHeader.Dock = DockStyle.Top;
			this.tortazoHeader.LineColor = Color.FromArgb(235, 236, 239);
			this.tortazoHeader.Location = new Point(0, 30);
			this.tortazoHeader.Name = "tortazoHeader";
			this.tortazoHeader.Size = new Size(984, 84);
			this.tortazoHeader.TabIndex = 22;
			this.tortazoHeader.Text = "Faktura ustrukturyzowana";
			// 
			// panelKSeF
			// 
			this.panelKSeF.Controls.Add(this.labelControlKSeFStatus);
			this.panelKSeF.Controls.Add(this.imageComboBoxEditKSeFStatus);
			this.panelKSeF.Controls.Add(this.textEditKSeFNumer);
			this.panelKSeF.Controls.Add(this.labelControlKSeFNumer);
			this.panelKSeF.Dock = DockStyle.Top;
			this.panelKSeF.Location = new Point(0, 114);
			this.panelKSeF.Name = "panelKSeF";
			this.panelKSeF.Size = new Size(984, 30);
			this.panelKSeF.TabIndex = 19;
			// 
			// labelControlKSeFStatus
			// 
			this.labelControlKSeFStatus.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.labelControlKSeFStatus.Location = new Point(767, 6);
			this.labelControlKSeFStatus.Name = "labelControlKSeFStatus";
			this.labelControlKSeFStatus.Size = new Size(31, 13);
			this.labelControlKSeFStatus.TabIndex = 13;
			this.labelControlKSeFStatus.Text = "Status";
			// 
			// imageComboBoxEditKSeFStatus
			// 
			this.imageComboBoxEditKSeFStatus.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.imageComboBoxEditKSeFStatus.Location = new Point(804, 3);
			this.imageComboBoxEditKSeFStatus.Name = "imageComboBoxEditKSeFStatus";
			this.imageComboBoxEditKSeFStatus.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
			this.imageComboBoxEditKSeFStatus.Properties.ReadOnly = true;
			this.imageComboBoxEditKSeFStatus.Size = new Size(174, 20);
			this.imageComboBoxEditKSeFStatus.TabIndex = 12;
			// 
			// textEditKSeFNumer
			// 
			this.textEditKSeFNumer.Location = new Point(120, 3);
			this.textEditKSeFNumer.Margin = new Padding(3, 3, 3, 0);
			this.textEditKSeFNumer.Name = "textEditKSeFNumer";
			this.textEditKSeFNumer.Properties.Mask.EditMask = ".*";
			this.textEditKSeFNumer.Properties.Mask.MaskType = MaskType.RegEx;
			this.textEditKSeFNumer.Size = new Size(220, 20);
			this.textEditKSeFNumer.TabIndex = 11;
			this.textEditKSeFNumer.EditValueChanged += new EventHandler(this.textEditKSeFNumer_EditValueChanged);
			this.textEditKSeFNumer.Validating += new CancelEventHandler(this.textEditKSeFNumer_Validating);
			// 
			// labelControlKSeFNumer
			// 
			this.labelControlKSeFNumer.Location = new Point(6, 6);
			this.labelControlKSeFNumer.Name = "labelControlKSeFNumer";
			this.labelControlKSeFNumer.Size = new Size(58, 13);
			this.labelControlKSeFNumer.TabIndex = 10;
			this.labelControlKSeFNumer.Text = "Numer KSeF";
			// 
			// errorProviderKSeFNumer
			// 
			this.errorProviderKSeFNumer.BlinkRate = 100;
			this.errorProviderKSeFNumer.ContainerControl = this;
			this.errorProviderKSeFNumer.Icon = (Icon)resources.GetObject("errorProviderKSeFNumer.Icon");
			// 
			// toolTipController
			// 
			this.toolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
			// 
			// panelSeparator
			// 
			this.panelSeparator.Dock = DockStyle.Top;
			this.panelSeparator.Location = new Point(0, 209);
			this.panelSeparator.Name = "panelSeparator";
			this.panelSeparator.Size = new Size(984, 8);
			this.panelSeparator.TabIndex = 25;
			// 
			// FEdycjaDokumentuKSeFBase
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(984, 711);
			this.Controls.Add(this.panelData);
			this.Controls.Add(this.panelSeparator);
			this.Controls.Add(this.xtraScrollableControlInfo);
			this.Controls.Add(this.panelKSeF);
			this.Controls.Add(this.tortazoHeader);
			this.Name = "FEdycjaDokumentuKSeFBase";
			this.Padding = new Padding(0);
			this.Text = "Dokument KSeF";
			this.Controls.SetChildIndex(this.tortazoHeader, 0);
			this.Controls.SetChildIndex(this.panelKSeF, 0);
			this.Controls.SetChildIndex(this.xtraScrollableControlInfo, 0);
			this.Controls.SetChildIndex(this.panelSeparator, 0);
			this.Controls.SetChildIndex(this.panelData, 0);
			this.panelData.ResumeLayout(false);
			((ISupportInitialize)this.xtraTabControlData).EndInit();
			this.xtraScrollableControlInfo.ResumeLayout(false);
			this.panelKSeF.ResumeLayout(false);
			this.panelKSeF.PerformLayout();
			((ISupportInitialize)this.imageComboBoxEditKSeFStatus.Properties).EndInit();
			((ISupportInitialize)this.textEditKSeFNumer.Properties).EndInit();
			((ISupportInitialize)this.errorProviderKSeFNumer).EndInit();
			this.ResumeLayout(false);
		}
	}
}
