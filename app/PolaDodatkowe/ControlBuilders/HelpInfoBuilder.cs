/*
 * Adds a strip at the top of a custom-fields tab holding an info label, a help button and, for
 * users who may edit the document type, a button that opens the field-definition editor. The strip
 * is a one-row TableLayoutPanel docked to the top of context.Parent, after which context.Y moves
 * on by 31. When the user lacks form permission, nothing is added and Y moves by only 6. After the
 * editor dialog closes with any result but Cancel, new field definitions are merged into the
 * context's custom fields and the enclosing form is asked to rebuild them.
 */
using BaseClasses.Helpers;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PolaDodatkowe.Helpers;
using PolaDodatkowe.Forms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using static DatabaseLibraries.DatabaseObjectProvider.Cache.CustomFieldsCache;
using PolaDodatkowe.Properties;

namespace PolaDodatkowe.ControlBuilders
{
    public class HelpInfoBuilder : IControlBuilder
    {
        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        public int MaxChildDescriptionLength { get; set; }

        public ControlPosition Position => ControlPosition.Any;

        public void BuildControls(IBuildControlContext context)
        {
            // Without form permission the strip is skipped entirely, but a 6-pixel gap is still
            // reserved. GetMinimumHeight reports 31 in both cases.
            if (!UserHasAccessToFormEdit(context.TypDokumentu))
            {
                context.Y += 6;
                return;
            }

            // Requires context.Parent to sit somewhere inside an XtraTabControl (see
            // GetParentTabControl). This is looked up even when no edit button will be made.
            XtraTabControl parentTabControl = GetParentTabControl(context.Parent);
            // The edit button needs both a non-preview context and access to the document type's
            // PermissionGuid.
            bool hasEditButton = !context.IsPreview && UserHasAccessToDocument(context.TypDokumentu);

            // The label column takes the remaining width and the help button gets 113 pixels. The
            // edit column collapses to 0 when there is no edit button, so the label grows into
            // that space.
            TableLayoutPanel table = new TableLayoutPanel()
            {
                RowCount = 1,
                ColumnCount = 3,
                ColumnStyles =
                {
                    new ColumnStyle(SizeType.Percent, 100),
                    new ColumnStyle(SizeType.Absolute, 113),
                    new ColumnStyle(SizeType.Absolute, hasEditButton ? 113 : 0)
                }
            };

            table.Padding = new Padding(0);
            table.Size = new Size(1, 25);
            table.Dock = System.Windows.Forms.DockStyle.Top;
            context.Parent.Controls.Add(table);

            LabelControl info = new LabelControl();
            info.Text = "Ta zakładka zawiera własne pola dodatkowe. Kliknij przycisk Pomoc po więcej informacji.";
            info.Name = "lb_helpInfo";
            info.Appearance.BackColor = Color.FromArgb(194, 234, 159);
            info.Appearance.Options.UseBackColor = true;
            info.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            info.Padding = new Padding(6, 0, 0, 0);
            info.Margin = new Padding(0);
            info.Location = new Point(
                0,
                0);
            info.Size = new Size(200, 25);
            info.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            // Inside a TableLayoutPanel the cell decides where a control sits, so the Location
            // values set on the label and buttons do not place them.
            table.Controls.Add(info, 0, 0);
            info.Visible = true;

            TortazoButton helpButton = new TortazoButton();
            table.Controls.Add(helpButton, 1, 0);

            helpButton.ImageOptions.Image = Properties.Resources.butPomoc;

            helpButton.Margin = new Padding(0, 3, 3, 3);
            helpButton.Name = "butPomoc";
            helpButton.Location = new Point(context.Parent.Padding.Left + 200 + 3, context.Parent.Padding.Top);
            helpButton.Size = new Size(110, 25);
            helpButton.Margin = new Padding(3, 0, 0, 0);
            helpButton.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            helpButton.TabIndex = 13;
            helpButton.Text = "Pomoc";
            helpButton.Visible = true;
            
            helpButton.IgnoreMakeReadOnly();
            // The help button is not gated by preview mode, unlike the edit button.
            helpButton.Click += (sender, args) => GlobalHelper.OpenSite("HELP_CUSTOM_FIELDS");

            if (hasEditButton)
            {
                TortazoButton button = new TortazoButton();
                table.Controls.Add(button, 2, 0);

                button.ImageOptions.Image = Resources.butEditFields;

                button.Margin = new Padding(0, 3, 3, 3);
                button.Name = "butEditFields";
                button.Location = new Point(context.Parent.Padding.Left + 200 + 3 + helpButton.Width + 3, context.Parent.Padding.Top);
                button.Size = new Size(110, 25);
                button.Margin = new Padding(3, 0, 0, 0);
                button.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                button.TabIndex = 12;
                button.Text = "Edytuj pola";
                button.Visible = true;

                button.Click += (sender, args) =>
                {
                    using (PolaDodatkowe.Forms.FEdycjaPolDodatkowych form = new PolaDodatkowe.Forms.FEdycjaPolDodatkowych())
                    {
                        PolaDodatkoweTypDokumentu type = context.TypDokumentu;
                        // The editor form is loaded from the stored definition for this document
                        // type, not from the cached one read afterwards.
                        CPolaDodatkoweDefinicja definition = PolaDodatkoweDefinicja.WczytajDefinicje(type);
                        form.SetData(definition);

                        if (form.ShowDialog() != DialogResult.Cancel)
                        {
                            // Missing fields from the new definition are added to the existing
                            // dictionary, so values already held in context.CustomFields are kept.
                            CustomFieldsDefinition newDefinition = Cache.Definitions[type];
                            CustomFieldsDictionaryHelper.AddMissingFieldsFrom(context.CustomFields, newDefinition);

                            // Refresh all custom fields
                            if (((Control)parentTabControl).FindForm() is IRefreshCustomFieldsForm refreshCustomFieldsForm)
                            {
                                refreshCustomFieldsForm.RefreshCustomFields(newDefinition, context.CustomFields);
                            }
                        }
                    }
                };
            }

            context.Y += GetHeight();
        }

        /// <summary>
        /// Walks up the Parent chain to the first XtraTabControl. If there is none, parent becomes
        /// null and reading parent.Parent throws a NullReferenceException.
        /// </summary>
        private XtraTabControl GetParentTabControl(Control parent)
        {
            if (parent is XtraTabControl tabPage)
            {
                return tabPage;
            }

            return GetParentTabControl(parent.Parent);
        }

        public int GetMinimumHeight()
        {
            return GetHeight();
        }

        private int GetHeight()
        {
            // A fixed height: the 25-pixel strip plus spacing.
            return 31;
        }

        private bool UserHasAccessToDocument(PolaDodatkoweTypDokumentu type)
        {
            return BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(type.PermissionGuid);
        }

        private bool UserHasAccessToFormEdit(PolaDodatkoweTypDokumentu type)
        {
            // A document type with no FormPermissionGuid is open to every user.
            if (String.IsNullOrEmpty(type.FormPermissionGuid))
            {
                return true;
            }
            return BaseClasses.CCommonSettings.CurrentUserProfile.HasAccessTo(type.FormPermissionGuid);
        }
    }
}
