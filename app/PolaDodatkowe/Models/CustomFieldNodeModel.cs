/*
 * Models one custom-field node in a tree, linked to its parent by ParentId, with editable name,
 * description, control type and data type. Type-specific settings live in the untyped Properties
 * object, which is read through interface casts for import/export, grid visibility and colour.
 * Setting DataType rebuilds Properties to match the new type. StoredDataType and
 * StoredResourceDefinitionGuid hold the values already saved, so the node can detect changes. The
 * data-loss checks combine those changes with PolaDodatkoweHelper lookups of existing fields or
 * table columns for DocumentType.
 */
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using PolaDodatkowe.Extensions;
using PolaDodatkowe.UserControls.Properties;
using CommonClasses.PolaDodatkowe.Definitions;
using System;
using System.Drawing;

namespace PolaDodatkowe.Models
{
    public class CustomFieldNodeModel
    {
        public PolaDodatkoweTypDokumentu DocumentType { get; }

        public Guid Id { get; set; }
        public Guid ParentId { get; set; }
        public Guid? OriginId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsVisible { get; set; }

        /// <summary>
        /// Null or non-import/export Properties yield NotApplicable; otherwise IsImportable picks
        /// Import or Ignore.
        /// </summary>
        public ImportAction ImportAction
        {
            get
            {
                if (Properties is IImportExportProperties importExportProperties)
                {
                    if (!importExportProperties.IsImportable)
                        return ImportAction.Ignore;

                    return ImportAction.Import;
                }

                return ImportAction.NotApplicable;
            }
        }
        /// <summary>
        /// Same rule as ImportAction, driven by IsExportable.
        /// </summary>
        public ExportAction ExportAction
        {
            get
            {
                if (Properties is IImportExportProperties importExportProperties)
                {
                    if (!importExportProperties.IsExportable)
                        return ExportAction.Ignore;

                    return ExportAction.Export;
                }

                return ExportAction.NotApplicable;
            }
        }

        public bool IsDataTypeReadOnly { get; set; }
        public bool IsPredefined { get; set; }

        public CustomFieldControlType ControlType { get; set; }

        public string ControlTypeDescription => ControlType.GetEnumDescription();

        private CustomFieldDataType m_DataType;
        /// <summary>
        /// Assigning the current value again is ignored, so Properties is rebuilt only on a real
        /// type change.
        /// </summary>
        public CustomFieldDataType DataType
        {
            get => m_DataType;
            set
            {
                if (m_DataType == value)
                    return;

                m_DataType = value;
                SetPropertiesOnDataTypeChange();
            }
        }
        public CustomFieldDataType? StoredDataType { get; set; }
        /// <summary>
        /// A null StoredDataType never counts as changed; for example stored Text with current Int
        /// gives true.
        /// </summary>
        public bool IsDataTypeChanged => StoredDataType != null && StoredDataType != DataType;

        public Guid? ResourceDefinitionGuid{ get; set; }
        public Guid? StoredResourceDefinitionGuid { get; set; }
        /// <summary>
        /// True only for a CustomResource field whose stored guid is set and differs from the
        /// current one, including a current guid of null.
        /// </summary>
        public bool IsResourceChanged
        {
            get
            {
                if (DataType == CustomFieldDataType.CustomResource)
                    if (StoredResourceDefinitionGuid != null)
                        if (StoredResourceDefinitionGuid != ResourceDefinitionGuid)
                            return true;

                return false;
            }
        }

        /// <summary>
        /// Both grid flags fall back to false when Properties does not implement
        /// IVisibleOnGridProperties.
        /// </summary>
        public bool VisibleOnGrid => (Properties as IVisibleOnGridProperties)?.VisibleOnGrid ?? false;
        public bool VisibleOnGridChanged => (Properties as IVisibleOnGridProperties)?.VisibleOnGridChanged ?? false;

        public object Properties { get; set; }

        public Color? Color => (Properties as IColorProperties)?.Color;
        public string ParentTableName { get; set; }

        public bool IsExpanded { get; set; } = true;
        /// <summary>
        /// Gives -1 for any control that is not a tab page, 0 for a tab page and 1 for a predefined
        /// tab page whose PredefinedTabPageProperties mark it hidden.
        /// </summary>
        public int StateImageIndex
        {
            get
            {
                if (ControlType == CustomFieldControlType.TabPage)
                {
                    if (IsPredefined && !GetProperties<PredefinedTabPageProperties>().IsVisible)
                        return 1;

                    return 0;
                }

                return -1;
            }
        }

        /// <summary>
        /// The DataType setter is not run here, so Properties stays null until DataType is assigned
        /// a different value.
        /// </summary>
        public CustomFieldNodeModel(PolaDodatkoweTypDokumentu documentType)
        {
            DocumentType = documentType;

            Id = Guid.NewGuid();
            IsVisible = true;
        }

        /// <summary>
        /// When Properties is not a T, this returns default(T) and does not create an instance.
        /// </summary>
        public T GetProperties<T>() where T : new()
        {
            if (Properties is T properties)
                return properties;

            return default;
        }

        /// <summary>
        /// Hidden nodes and separators skip validation; an empty result means valid, and a
        /// 51-character description exceeds the 50 limit.
        /// </summary>
        public string GetErrorMessageForDescription()
        {
            if (IsVisible && ControlType != CustomFieldControlType.Separator)
            {
                if (string.IsNullOrEmpty(Description))
                    return "Uzupełnij nazwę";

                var kPoleDodatkoweOpisMaxDlugosc = 50;
                if (Description.Length > kPoleDodatkoweOpisMaxDlugosc)
                    return $"Nazwa pola może mieć maksymalnie {kPoleDodatkoweOpisMaxDlugosc} znaków";
            }

            return string.Empty;
        }

        /// <summary>
        /// Returns an empty string unless a visible CustomResource field has no resource chosen.
        /// </summary>
        public string GetErrorMessageForResource()
        {
            if (IsVisible && DataType == CustomFieldDataType.CustomResource)
            {
                if (ResourceDefinitionGuid == null)
                    return "Wybierz zasób";
            }

            return string.Empty;
        }

        /// <summary>
        /// Because &amp;&amp; short-circuits, the database lookup runs only after a type change,
        /// and IsDataTypeChanged guarantees a non-null StoredDataType before GetPoleDodatkoweTyp is
        /// called.
        /// </summary>
        public bool IsDataLossWarningVisible()
        {
            if (ControlType == CustomFieldControlType.TableColumn)
                return IsDataTypeChanged && PolaDodatkoweHelper.IstniejeKolumnaTabeliWPolachDodatkowych(ParentTableName, Name, DocumentType);

            return IsDataTypeChanged && PolaDodatkoweHelper.IstniejePoleDodatkowe(Name, GetPoleDodatkoweTyp(), DocumentType);
        }

        /// <summary>
        /// Resource fields are looked up as Zasob, the storage type CustomResource maps
        /// to below.
        /// </summary>
        public bool IsResourceDataLossWarningVisible()
        {
            // Fields of any other data type never show this warning.
            if (DataType == CustomFieldDataType.CustomResource)
            {
                if (ControlType == CustomFieldControlType.TableColumn)
                    return IsResourceChanged && PolaDodatkoweHelper.IstniejeKolumnaTabeliWPolachDodatkowych(ParentTableName, Name, DocumentType);

                return IsResourceChanged && PolaDodatkoweHelper.IstniejePoleDodatkowe(Name, PoleDodatkoweTyp.Zasob, DocumentType);
            }

            return false;
        }

        /// <summary>
        /// Tables and pricing panels map to Object before the data type is checked; any other
        /// control needs StoredDataType set, or the method throws.
        /// </summary>
        private PoleDodatkoweTyp GetPoleDodatkoweTyp()
        {
            if (ControlType == CustomFieldControlType.PricingPanel)
                return PoleDodatkoweTyp.Object;

            if (ControlType == CustomFieldControlType.Table)
                return PoleDodatkoweTyp.Object;

            // The stored type is mapped, not the current one, because the lookup targets what
            // already exists in the database; for example stored Email maps to Text even if
            // DataType is now Int.
            if (StoredDataType != null)
            {
                switch (StoredDataType.GetValueOrDefault())
                {
                    case CustomFieldDataType.Text:
                    case CustomFieldDataType.Notes:
                    case CustomFieldDataType.Email:
                    case CustomFieldDataType.LinkDoPliku:
                        return PoleDodatkoweTyp.Text;

                    case CustomFieldDataType.Date:
                    case CustomFieldDataType.DateTime:
                    case CustomFieldDataType.Time:
                        return PoleDodatkoweTyp.Date;

                    case CustomFieldDataType.Decimal:
                    case CustomFieldDataType.Decimal4Scale:
                        return PoleDodatkoweTyp.Decimal;

                    case CustomFieldDataType.Int:
                        return PoleDodatkoweTyp.Integer;

                    case CustomFieldDataType.Bool:
                        return PoleDodatkoweTyp.Boolean;

                    case CustomFieldDataType.Customer:
                    case CustomFieldDataType.Employee:
                    case CustomFieldDataType.SzablonWydruku:
                    case CustomFieldDataType.Flaga:
                        return PoleDodatkoweTyp.Referencja;

                    case CustomFieldDataType.CustomResource:
                        return PoleDodatkoweTyp.Zasob;

                    case CustomFieldDataType.Image:
                        return PoleDodatkoweTyp.Obraz;

                    case CustomFieldDataType.Zalacznik:
                        return PoleDodatkoweTyp.Zalacznik;
                }
            }

            // This is also reached when a stored data type matches no case above.
            throw new NotSupportedException($"Nieobsługiwany typ pola dodatkowego - {ControlType}:{DataType}");
        }

        /// <summary>
        /// Image clears Properties. Flaga, SzablonWydruku and Text each get their own properties
        /// class. Every other type gets FieldProperties. An existing object that already has the
        /// needed class is kept unchanged.
        /// </summary>
        private void SetPropertiesOnDataTypeChange()
        {
            if (DataType == CustomFieldDataType.Image)
            {
                if (Properties != null)
                {
                    Properties = null;
                    return;
                }
            }
            else if (DataType == CustomFieldDataType.Flaga)
            {
                if (!(Properties is FlagProperties))
                {
                    // The initializer reads Color from the old Properties before the assignment,
                    // so a colour set under the previous type survives the swap.
                    Properties = new FlagProperties
                    {
                        Color = (Properties as IColorProperties)?.Color
                    };
                    return;
                }
            }
            else if (DataType == CustomFieldDataType.SzablonWydruku)
            {
                if (!(Properties is PrintTemplateProperties))
                {
                    Properties = new PrintTemplateProperties
                    {
                        Color = (Properties as IColorProperties)?.Color
                    };
                    return;
                }
            }
            else if (DataType == CustomFieldDataType.Text)
            {
                if (!(Properties is TextFieldProperties))
                {
                    Properties = new TextFieldProperties
                    {
                        Color = (Properties as IColorProperties)?.Color
                    };
                    return;
                }
            }
            else
            {
                if (!(Properties is FieldProperties))
                {
                    // As in the branches above, an old object that does not implement
                    // IColorProperties leaves Color null.
                    Properties = new FieldProperties
                    {
                        Color = (Properties as IColorProperties)?.Color
                    };
                }
            }
        }
    }
}
