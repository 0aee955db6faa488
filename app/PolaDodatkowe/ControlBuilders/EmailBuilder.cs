/*
 * Builds one row for an email custom field: a label and a ButtonEdit with a send button, placed at
 * context.Y, after which Y grows by the row height. The editor and the CustomField are bound both
 * ways: edits write field.Value, and a PropertyChanged for Value writes it back into the editor.
 * On Validating, a text that is not blank and fails the address check shows a warning icon through
 * an ErrorProvider. Outside preview, the button opens the mail editor for a valid address. Label
 * width and row height depend on the parent builder, so ParentBuilder must be set before
 * BuildControls runs.
 */
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using CommonClasses.Mail;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using PolaDodatkowe.Properties;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PolaDodatkowe.Helpers;
using BaseClasses.DependencyResolver;

namespace PolaDodatkowe.ControlBuilders
{
    public class EmailBuilder : IControlBuilder
    {
        private const int MARGIN_TOP = 6;
        private const int MARGIN_BOTTOM = 6;
        private const int MARGIN_LEFT = 9;
        private const int LABEL_Y_OFFSET = 3;

        public IControlBuilder ParentBuilder { get; }
        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        private readonly CommonClasses.PolaDodatkowe.Definitions.EmailInfo m_EmailInfo;

        public int MaxChildDescriptionLength { get; set; } = 0;
        public ControlPosition Position => ControlPosition.Any;

        public EmailBuilder(CommonClasses.PolaDodatkowe.Definitions.EmailInfo emailInfo, IControlBuilder parentBuilder)
        {
            this.ParentBuilder = parentBuilder;
            this.m_EmailInfo = emailInfo;
        }

        public void BuildControls(IBuildControlContext context)
        {
            // The width comes from the longest sibling description, so the labels in one group
            // line up and their editors start at the same X.
            int lbWidth = GetLabelWidth();
            AnchorStyles anchor = AnchorStyles.Top | AnchorStyles.Left;
            LabelControl lbControl = new LabelControl();

            lbControl.Text = m_EmailInfo.Description;
            lbControl.Name = "lb_" + m_EmailInfo.Name;
            lbControl.Visible = true;
            lbControl.Anchor = anchor;
            // LABEL_Y_OFFSET moves the label text down, roughly centring it against the editor
            // that sits at context.Y.
            lbControl.Location = new System.Drawing.Point(context.Parent.Padding.Left + MARGIN_LEFT, context.Y + LABEL_Y_OFFSET);
            lbControl.AutoSizeMode = LabelAutoSizeMode.None;
            lbControl.Size = new Size(lbWidth, 20);

            context.Parent.Controls.Add(lbControl);

            ButtonEdit editor = new ButtonEdit();

            editor.Properties.ReadOnly = true;
            editor.Name = m_EmailInfo.Name;
            editor.Anchor = anchor;
            // The editor starts one margin past the label. For example, left padding 0 and width
            // 200 put the label at X 9 and the editor at 9 + 200 + 9 = 218.
            editor.Location = new Point(lbControl.Location.X + lbWidth + MARGIN_LEFT, context.Y);
            editor.Size = new Size(360, 20);
            
            // Each build makes its own provider; the Validating handler below captures it.
            ErrorProvider warningProvider = new ErrorProvider();
            warningProvider.SetIconAlignment(editor, ErrorIconAlignment.MiddleLeft);
            warningProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            warningProvider.Icon = Resources.warningProvider_Icon;

            EditorButton btn = new EditorButton("Wyślij mail", DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph);
            btn.Image = Resources.send_16x16;
            editor.Properties.Buttons.Clear();
            editor.Properties.Buttons.Add(btn);

            if (context.IsPreview)
            {
                editor.ReadOnly = true;
            }
            else
            {
                editor.ReadOnly = false;
            }

            if(m_EmailInfo.Color != null)
            {
                // The colour is nullable, so the value is cast only after the null check.
                editor.BackColor = (Color)m_EmailInfo.Color;
            }
            else
            {
                editor.BackColor = Color.White;
            }

            // Only the last child of the parent gets the extra bottom margin. This matches the
            // larger height returned by GetHeight.
            if(ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                lbControl.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
                editor.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
            }

            // The indexer throws KeyNotFoundException when no field has this editor's name.
            CommonClasses.PolaDodatkowe.CustomField field = context.CustomFields[m_EmailInfo.Name];

            editor.EditValue = field.Value;

            // args.Cancel is never set, so a suspect address only shows the icon and focus can
            // still leave the editor. An empty text clears the warning.
            editor.Validating += (object sender, CancelEventArgs args) =>
            {
                string email = editor.Text.Trim();

                if (email.Length > 0 && !GlobalHelper.IsEmailValid(email))
                {
                    warningProvider.SetError(editor, "Adres email wydaje się być niepoprawny");
                }
                else
                {
                    warningProvider.SetError(editor, string.Empty);
                }
            };

            editor.EditValueChanged += (object sender, System.EventArgs args) =>
            {
                field.Value = editor.EditValue;
            };

            // Keeps the editor in step when field.Value is changed elsewhere. Other property names
            // are ignored.
            field.PropertyChanged += (object sender, PropertyChangedEventArgs args) => {
                if (args.PropertyName == nameof(CommonClasses.PolaDodatkowe.CustomField.Value))
                {
                    editor.EditValue = field.Value;
                }
            };

            // In preview no Click handler is attached, so the button does nothing there.
            if (!context.IsPreview)
            {
                btn.Click += (object sender, System.EventArgs args) =>
                {
                    string email = editor.Text.Trim();

                    if (GlobalHelper.IsEmailValid(email))
                    {
                        if (MailHelper.CheckMailConfiguration(true))
                        {
                            // The using block disposes the resolved wrapper after the dialog has
                            // closed.
                            using (var mailResolvable = BaseClasses.DependencyResolver.DependencyContainer.Resolve<IMailEditor>())
                            {
                                var f = mailResolvable.Instance;
                                f.Nowy(email, email);
                                ((IShowableDialog)f).ShowDialog(context.Parent.FindForm());
                            }
                        }
                    }
                    else
                    {
                        DH.ShowInfo("Adres email jest nieprawidłowy");
                    }

                };
            }

            context.Parent.Controls.Add(editor);
            // The next builder starts below this row, 25 or 28 pixels lower.
            context.Y = context.Y + GetHeight();
        }

        public int GetMinimumHeight()
        {
            return GetHeight();
        }

        private int GetHeight()
        {
            // The bottommost row is 3 pixels taller, to make room for the MARGIN_BOTTOM spacing.
            if (ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                return 28;
            }
            else
            {
                return 25;
            }
        }

        private int GetLabelWidth()
        {
            // The comparisons are strict, so a length of 40 gives 260, 35 gives 260, and 20 or
            // less gives 140.
            if (ParentBuilder.MaxChildDescriptionLength > 40)
            {
                return 320;
            }
            if (ParentBuilder.MaxChildDescriptionLength > 30)
            {
                return 260;
            }
            if (ParentBuilder.MaxChildDescriptionLength > 20)
            {
                return 200;
            }
            return 140;
        }

    }
}
