/*
 * Builds and holds the DevExpress repository items that the custom-field tree list uses as cell
 * editors. The constructor creates the shared editors once. The public selectors hand them out as
 * functions of a tree node, mostly ignoring the node, so row styles can plug them into cells.
 * Property cells get popup editors cached per properties type and document type. Each hosts one
 * properties control that is reloaded from the row's value before each popup and writes back only
 * when it asks to save. The resource list can be rebuilt later through RefreshResources.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Nodes;

using BaseClasses.Helpers;

using PolaDodatkowe.Extensions;
using PolaDodatkowe.Helpers;
using PolaDodatkowe.Models;
using PolaDodatkowe.Properties;
using PolaDodatkowe.UserControls;
using PolaDodatkowe.UserControls.Properties;

namespace PolaDodatkowe.TreeListStyles.CustomFields
{
	public class RepositoryItems
	{
		/// <summary>
		/// The two callbacks are not stored; each is captured by the click handler of its add
		/// button.
		/// </summary>
		public RepositoryItems(Action addField, Action addColumn)
		{
			m_AddFieldButton = CreateAddFieldButton(addField);
			m_AddColumnButton = CreateAddColumnButton(addColumn);
			m_EditResource = CreateEditResource();
			m_EditColumnDataType = CreateEditColumnDataType();
			m_EditFieldDataType = CreateEditFieldDataType();
			m_EditEmpty = CreateEditEmpty();

			// m_ColumnImages already exists through its field initializer, so the combo boxes
			// built above hold a reference to it. The order of the images added here fixes the
			// indices the combo items use, e.g. index 5 is FieldNumber and 13 is FieldResource.
			m_ColumnImages.Images.Add(Resources.FieldText);
			m_ColumnImages.Images.Add(Resources.FieldNote);
			m_ColumnImages.Images.Add(Resources.FieldDate);
			m_ColumnImages.Images.Add(Resources.FieldDateTime);
			m_ColumnImages.Images.Add(Resources.FieldTime);
			m_ColumnImages.Images.Add(Resources.FieldNumber);
			m_ColumnImages.Images.Add(Resources.FieldCheckbox);
			m_ColumnImages.Images.Add(Resources.Kontrahenci);
			m_ColumnImages.Images.Add(Resources.Pracownicy);
			m_ColumnImages.Images.Add(Resources.FieldMail);
			m_ColumnImages.Images.Add(Resources.FieldAttachment);
			m_ColumnImages.Images.Add(Resources.FieldImage);
			m_ColumnImages.Images.Add(Resources.FieldStatus);
			m_ColumnImages.Images.Add(Resources.FieldResource);
			m_ColumnImages.Images.Add(Resources.FieldPrint);
		}

		/// <summary>
		/// Rebuilds the resource list from CustomFieldResourcesHelper. Because EditResource returns
		/// a lambda that reads the field on every call, cells pick up the new item without their
		/// row styles being rebuilt.
		/// </summary>
		public void RefreshResources()
		{
			m_EditResource = CreateEditResource();
		}

		/// <summary>
		/// The node argument is ignored, so every row gets the same shared combo instance.
		/// </summary>
		public Func<TreeListNode, RepositoryItem> EditColumnDataType()
		{
			return _ => m_EditColumnDataType;
		}

		public Func<TreeListNode, RepositoryItem> None()
		{
			return _ => m_EditEmpty;
		}

		/// <summary>
		/// Yields null for every node instead of an editor item.
		/// </summary>
		public Func<TreeListNode, RepositoryItem> Default()
		{
			return _ => null;
		}

		public Func<TreeListNode, RepositoryItem> EditFieldDataType()
		{
			return _ => m_EditFieldDataType;
		}

		public RepositoryItem EditFieldProperties(TreeListNode node)
		{
			return EditProperties(node, () => new CWlasciwosciPola());
		}

		public RepositoryItem EditImageProperties(TreeListNode node)
		{
			return EditProperties(node, () => new CWlasciwosciPolaObraz());
		}

		public RepositoryItem EditPricingPanelProperties(TreeListNode node)
		{
			return EditProperties(node, () => new CWlasciwosciPolaWycena());
		}

		public RepositoryItem EditTableProperties(TreeListNode node)
		{
			return EditProperties(node, () => new CWlasciwosciPolaTabela());
		}

		public RepositoryItem EditTextFieldProperties(TreeListNode node)
		{
			return EditProperties(node, () => new CWlasciwosciPolaTekst());
		}

		public RepositoryItem EditFlagFieldProperties(TreeListNode node)
		{
			// The model is read here as well as in EditProperties because its DocumentType is
			// needed to build the flag control. A node without a CustomFieldNodeModel gets null.
			CustomFieldNodeModel model = node.TreeList.GetDataRecordByNode(node) as CustomFieldNodeModel;
			if (model == null) return null;

			return EditProperties(node, () => new CWlasciwosciPolaFlaga(model.DocumentType));
		}

		public RepositoryItem EditPrintTemplateFieldProperties(TreeListNode node)
		{
			// As with the flag editor, the model's DocumentType goes into the control, and a node
			// without a CustomFieldNodeModel gets null.
			CustomFieldNodeModel model = node.TreeList.GetDataRecordByNode(node) as CustomFieldNodeModel;
			if (model == null) return null;

			return EditProperties(node, () => new CWlasciwosciPolaSzablonWydruku(model.DocumentType));
		}

		public RepositoryItem EditPredefinedTabPageProperties(TreeListNode node)
		{
			return EditProperties(node, () => new CWlasciwosciZakladkiPredefiniowanej());
		}

		public Func<TreeListNode, RepositoryItem> EditResource()
		{
			return _ => m_EditResource;
		}

		/// <summary>
		/// Table description cells show the add-column button, whose click runs the addColumn
		/// callback given to the constructor.
		/// </summary>
		public Func<TreeListNode, RepositoryItem> EditTableDescription()
		{
			return _ => m_AddColumnButton;
		}

		/// <summary>
		/// Tab page description cells show the add-field button, which runs the addField callback.
		/// </summary>
		public Func<TreeListNode, RepositoryItem> EditTabPageDescription()
		{
			return _ => m_AddFieldButton;
		}

		public RepositoryItem EditTabPageProperties(TreeListNode node)
		{
			return EditProperties(node, () => new CWlasciwosciZakladki());
		}

		/// <summary>
		/// Caches one popup editor per properties type and document type. The first node seen for a given key is
		/// captured in the close handler, so later nodes reuse that node's TreeList to close the
		/// editor.
		/// </summary>
		private RepositoryItem EditProperties<TProperties>(TreeListNode node, Func<IPropertiesEditControl<TProperties>> createControl) where TProperties : class
		{
			CustomFieldNodeModel nodeModel = node.TreeList.GetDataRecordByNode(node) as CustomFieldNodeModel;
			if (nodeModel == null) return null;

			RepositoryItemPopupContainerEdit edit;
			Tuple<Type, object> type = Tuple.Create(typeof(TProperties), (object) nodeModel.DocumentType);
			// createControl runs only on a cache miss. The cache key includes the document type, so
			// a Flag or print-template control matches the document type of the rows using it.
			if (!m_EditProperties.TryGetValue(type, out edit)) {
				IPropertiesEditControl<TProperties> wlasciwosci = createControl();
				edit = new RepositoryItemPopupContainerEdit { Name = "ritTProperties" };

				edit.PopupControl = new PopupContainerControl();
				// The popup is never smaller than the hosted control's minimum size and has no
				// resize grip or close button, so closing goes through PropertiesEditCompleted.
				edit.PopupFormMinSize = wlasciwosci.MinimumSize;
				edit.ShowPopupCloseButton = false;
				edit.PopupSizeable = false;
				edit.ContextImage = ColorImages.For(Color.Transparent);
				edit.PopupControl.Controls.Add((System.Windows.Forms.Control) wlasciwosci);

				// When the control reports completion, the popup is closed first and then the tree
				// list's active editor.
				wlasciwosci.PropertiesEditCompleted += (o, args) =>
				                                       {
				                                       	edit.PopupControl.OwnerEdit.ClosePopup();
				                                       	node.TreeList.CloseEditor();
				                                       };
				// If SaveChanges is false, the result value is left untouched, so the cell keeps
				// its previous value.
				edit.QueryResultValue += (sender, args) => { if (wlasciwosci.SaveChanges) args.Value = wlasciwosci.Properties; };
				// The cell shows no text. The shared control is loaded with the current row's
				// properties just before the popup opens.
				edit.QueryDisplayText += (sender, args) => { args.DisplayText = string.Empty; };
				// The editor's value is cast with as, so a null value or one of another type
				// reaches LoadPropertiesFrom as null.
				edit.QueryPopUp += (sender, args) => wlasciwosci.LoadPropertiesFrom(((BaseEdit) sender).EditValue as TProperties);
				m_EditProperties[type] = edit;
			}

			return edit;
		}

		private RepositoryItemButtonEdit CreateAddColumnButton(Action onClick)
		{
			RepositoryItemButtonEdit result = new RepositoryItemButtonEdit { EditValueChangedDelay = 0 };

			// The default buttons are cleared, so the editor shows only the glyph add button.
			result.Buttons.Clear();

			EditorButton button = new EditorButton(ButtonPredefines.Glyph) {Visible = true, Image = Resources.ButAdd, ToolTip = "Dodaj kolumnę"};
			result.Buttons.Add(button);

			// The click only runs the callback. The editor's own value plays no part.
			button.Click += (o, eventArgs) => onClick();

			return result;
		}

		private RepositoryItemButtonEdit CreateAddFieldButton(Action onClick)
		{
			RepositoryItemButtonEdit result = new RepositoryItemButtonEdit {EditValueChangedDelay = 0};

			result.Buttons.Clear();

			EditorButton button = new EditorButton(ButtonPredefines.Glyph) {Visible = true, Image = Resources.ButAdd, ToolTip = "Dodaj pole"};
			result.Buttons.Add(button);

			button.Click += (o, eventArgs) => onClick();

			return result;
		}

		/// <summary>
		/// Offers only a subset of the field types for table columns, with no Notes, Customer,
		/// Employee, Image, Email, print template, flag or attachment. The third argument is an
		/// index into m_ColumnImages, and -1 leaves the two decimal entries without an image.
		/// </summary>
		private RepositoryItemImageComboBox CreateEditColumnDataType()
		{
			RepositoryItemImageComboBox result = new RepositoryItemImageComboBox {SmallImages = m_ColumnImages, DropDownItemHeight = 20, DropDownRows = 20};

			result.Items.Add(CustomFieldDataType.Text.GetEnumDescription(), CustomFieldDataType.Text, 0);
			result.Items.Add(CustomFieldDataType.Date.GetEnumDescription(), CustomFieldDataType.Date, 2);
			result.Items.Add(CustomFieldDataType.DateTime.GetEnumDescription(), CustomFieldDataType.DateTime, 3);
			result.Items.Add(CustomFieldDataType.Time.GetEnumDescription(), CustomFieldDataType.Time, 4);
			result.Items.Add(CustomFieldDataType.Decimal.GetEnumDescription(), CustomFieldDataType.Decimal, -1);
			result.Items.Add(CustomFieldDataType.Decimal4Scale.GetEnumDescription(), CustomFieldDataType.Decimal4Scale, -1);
			result.Items.Add(CustomFieldDataType.Int.GetEnumDescription(), CustomFieldDataType.Int, 5);
			result.Items.Add(CustomFieldDataType.Bool.GetEnumDescription(), CustomFieldDataType.Bool, 6);
			result.Items.Add(CustomFieldDataType.LinkDoPliku.GetEnumDescription(), CustomFieldDataType.LinkDoPliku, 10);
			result.Items.Add(CustomFieldDataType.CustomResource.GetEnumDescription(), CustomFieldDataType.CustomResource, 13);

			return result;
		}

		private RepositoryItemTextEdit CreateEditEmpty()
		{
			RepositoryItemTextEdit result = new RepositoryItemTextEdit();
			// Blanks the displayed text for any value, so cells using None look empty.
			result.CustomDisplayText += (sender, args) => args.DisplayText = string.Empty;
			return result;
		}

		private RepositoryItemImageComboBox CreateEditFieldDataType()
		{
			RepositoryItemImageComboBox result = new RepositoryItemImageComboBox
			                                     {
			                                     	SmallImages = m_ColumnImages,
			                                     	DropDownItemHeight = 20, DropDownRows = 20
			                                     };

			result.Items.Add(CustomFieldDataType.Text.GetEnumDescription(), CustomFieldDataType.Text, 0);
			result.Items.Add(CustomFieldDataType.Notes.GetEnumDescription(), CustomFieldDataType.Notes, 1);
			result.Items.Add(CustomFieldDataType.Date.GetEnumDescription(), CustomFieldDataType.Date, 2);
			result.Items.Add(CustomFieldDataType.DateTime.GetEnumDescription(), CustomFieldDataType.DateTime, 3);
			result.Items.Add(CustomFieldDataType.Time.GetEnumDescription(), CustomFieldDataType.Time, 4);
			result.Items.Add(CustomFieldDataType.Int.GetEnumDescription(), CustomFieldDataType.Int, 5);
			result.Items.Add(CustomFieldDataType.Decimal.GetEnumDescription(), CustomFieldDataType.Decimal, -1);
			result.Items.Add(CustomFieldDataType.Decimal4Scale.GetEnumDescription(), CustomFieldDataType.Decimal4Scale, -1);
			result.Items.Add(CustomFieldDataType.Bool.GetEnumDescription(), CustomFieldDataType.Bool, 6);
			result.Items.Add(CustomFieldDataType.Customer.GetEnumDescription(), CustomFieldDataType.Customer, 7);
			result.Items.Add(CustomFieldDataType.Employee.GetEnumDescription(), CustomFieldDataType.Employee, 8);
			result.Items.Add(CustomFieldDataType.Image.GetEnumDescription(), CustomFieldDataType.Image, 11);
			result.Items.Add(CustomFieldDataType.Email.GetEnumDescription(), CustomFieldDataType.Email, 9);
			result.Items.Add(CustomFieldDataType.SzablonWydruku.GetEnumDescription(), CustomFieldDataType.SzablonWydruku, 14);
			result.Items.Add(CustomFieldDataType.Flaga.GetEnumDescription(), CustomFieldDataType.Flaga, 12);
			// Zalacznik and LinkDoPliku share image 10, the attachment icon.
			result.Items.Add(CustomFieldDataType.Zalacznik.GetEnumDescription(), CustomFieldDataType.Zalacznik, 10);
			result.Items.Add(CustomFieldDataType.LinkDoPliku.GetEnumDescription(), CustomFieldDataType.LinkDoPliku, 10);
			result.Items.Add(CustomFieldDataType.CustomResource.GetEnumDescription(), CustomFieldDataType.CustomResource, 13);

			// Vetoes any type for which RestrictionsHelper returns a message. The user is asked
			// yes/no, Yes opens two sites by key, and either answer cancels the change so the
			// previous type stays. Values that are not a CustomFieldDataType, and types with a
			// null or empty message, pass unchecked.
			result.EditValueChanging += (sender, args) =>
			                            {
			                            	object value = args.NewValue;
			                            	if (!(value is CustomFieldDataType)) return;

			                            	CustomFieldDataType dataType = (CustomFieldDataType) value;
			                            	string restrictionMessage = RestrictionsHelper.GetRestrictionMessage(dataType);
			                            	if (!string.IsNullOrEmpty(restrictionMessage)) {
			                            		if (DH.ShowYesNoQuestion(restrictionMessage) == System.Windows.Forms.DialogResult.Yes) {
			                            			BaseClasses.Helpers.GlobalHelper.OpenSite("POROWNANIE_WERSJI", null);
			                            			BaseClasses.Helpers.GlobalHelper.OpenSite("BUY_FMP", null);
			                            		}

			                            		args.Cancel = true;
			                            	}
			                            };

			return result;
		}

		private RepositoryItemButtonEdit CreateEditResource()
		{
			// The method is declared to return a button edit but builds an image combo, which
			// DevExpress derives from it. Each resource shows its DefinitionName, stores its
			// DefinitionGuid as the value and has no image.
			RepositoryItemImageComboBox result = new RepositoryItemImageComboBox
			                                     {DropDownItemHeight = 20, DropDownRows = 20};

			foreach (CustomFieldResource resource in CustomFieldResourcesHelper.GetCustomFieldResources())
				result.Items.Add(resource.DefinitionName, resource.DefinitionGuid, -1);
			
			return result;
		}

		private readonly RepositoryItemButtonEdit m_AddFieldButton;
		private readonly RepositoryItemButtonEdit m_AddColumnButton;
		/// <summary>
		/// Not readonly because RefreshResources replaces it.
		/// </summary>
		private RepositoryItemButtonEdit m_EditResource;
		private readonly RepositoryItemImageComboBox m_EditColumnDataType;
		private readonly RepositoryItemImageComboBox m_EditFieldDataType;
		private readonly RepositoryItemTextEdit m_EditEmpty;
		/// <summary>
		/// Keyed by properties type plus the document type boxed as object. Tuple equality compares
		/// both parts by value, so equal document types share one editor.
		/// </summary>
		private readonly Dictionary<Tuple<Type, object>, RepositoryItemPopupContainerEdit> m_EditProperties = new Dictionary<Tuple<Type, object>, RepositoryItemPopupContainerEdit>();
		private readonly ImageCollection m_ColumnImages = new ImageCollection();
	}
}
