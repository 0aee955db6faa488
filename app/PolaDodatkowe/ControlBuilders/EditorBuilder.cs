/*
 * Builds one labelled input for a custom field: a description label on the left and, beside it, a
 * DevExpress editor picked by the definition's editor type. BuildControls places both at the
 * context's current Y and loads the editor from the CustomField that has the same name. It then
 * wires syncing in both directions between that field and the editor, and advances Y by GetHeight.
 * Label width comes from the parent builder's MaxChildDescriptionLength, so sibling editors under
 * one parent start their editors in the same column. GetMinimumHeight returns GetHeight, so the
 * reported minimum equals the vertical space BuildControls consumes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonClasses.PolaDodatkowe;
using CommonClasses.PolaDodatkowe.Definitions;
using DevExpress.XtraEditors;
using PolaDodatkowe.Helpers;
using EditorType = CommonClasses.PolaDodatkowe.Definitions.EditorType;

namespace PolaDodatkowe.ControlBuilders
{
    public class EditorBuilder : IControlBuilder
    {
        /// <summary>
        /// Supplies the label text, the control name (also the key into context.CustomFields), the
        /// editor type, an optional mask and an optional background color.
        /// </summary>
        private readonly EditorInfo m_EditorInfo;

        private const int MARGIN_TOP = 6;
        private const int MARGIN_BOTTOM = 6;
        private const int MARGIN_LEFT = 9;
        private const int LABEL_TOP_OFFSET = 0;
        private const int DEFAULT_HEIGHT = 20;
        private const int MEMO_HEIGHT = 100;
        private const int TEXT_EDIT_WIDTH = 360;
        private const int DATE_EDIT_WIDTH = 120;
        private const int NUMBER_EDIT_WIDTH = 120;

        /// <summary>
        /// Read for label width through its MaxChildDescriptionLength, and passed to the
        /// bottommost-child check that changes margins and height.
        /// </summary>
        public IControlBuilder ParentBuilder { get; }
        public int MaxChildDescriptionLength { get; set; }
        public ControlPosition Position => ControlPosition.Any;
        public List<IControlBuilder> ChildBuilders { get; } = new List<IControlBuilder>();

        public EditorBuilder(EditorInfo editorInfo, IControlBuilder parentBuilder)
        {
            ParentBuilder = parentBuilder;
            m_EditorInfo = editorInfo;
        }

        public void BuildControls(IBuildControlContext context)
        {
            // Computed once and used both for the label size and for the editor's x position, so
            // the two stay consistent.
            int labelWidth = GetLabelWidth();
            AnchorStyles anchor = AnchorStyles.Left | AnchorStyles.Top;

            // With AutoSizeMode set to None, the label keeps exactly labelWidth, the same width
            // used below to place the editor.
            LabelControl descriptionLabel = new LabelControl
            {
                Text = m_EditorInfo.Description,
                Name = "lb_" + m_EditorInfo.Name,
                Visible = true,
                Anchor = anchor,
                Location = new Point(context.Parent.Padding.Left + MARGIN_LEFT, context.Y),
                AutoSizeMode = LabelAutoSizeMode.None,
                Size = new Size(labelWidth, DEFAULT_HEIGHT),
            };

            context.Parent.Controls.Add(descriptionLabel);

            BaseEdit editor = CreateEditor(m_EditorInfo);
            editor.Name = m_EditorInfo.Name;
            editor.Visible = true;
            editor.Anchor = anchor;
            // The editor starts 9 pixels past the label's right edge. For example, with parent
            // padding 0 and labelWidth 200, the label sits at x 9 and the editor at x 218.
            editor.Location = new Point(descriptionLabel.Location.X + labelWidth + 9, context.Y);

            // In preview the editor is read-only, and its background is set to white.
            if (context.IsPreview)
            {
                editor.ReadOnly = true;
                editor.BackColor = Color.White;
            }

            // This runs after the preview block, so a defined color replaces the preview white.
            if (m_EditorInfo.Color != null)
            {
                editor.BackColor = m_EditorInfo.Color.Value;
            }

            // The field is looked up once by name, and both handlers below capture this same
            // instance.
            CustomField customField = context.CustomFields[m_EditorInfo.Name];
            editor.EditValue = customField.Value;

            // The bottommost child gets extra bottom margin, matching the larger height GetHeight
            // reports in the same case.
            if (ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                descriptionLabel.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
                editor.Margin = new Padding(0, 0, 0, MARGIN_BOTTOM);
            }

            // A null value is shown as unchecked. The EditValueChanged handler is attached only
            // later, so this false is not written back and the field stays null until the user
            // edits it.
            if (m_EditorInfo.EditorType == EditorType.CheckEditor)
            {
                if (customField.Value == null)
                {
                    editor.EditValue = false;
                }
            }

            // Copies every user edit into the field.
            editor.EditValueChanged += (object sender, System.EventArgs args) =>
            {
                customField.Value = editor.EditValue;
            };

            // Pushes changes from outside into the editor. Changes to any property other than
            // Value are ignored.
            customField.PropertyChanged += (object sender, System.ComponentModel.PropertyChangedEventArgs args) =>
            {
                if (args.PropertyName == nameof(customField.Value))
                {
                    editor.EditValue = customField.Value;
                }
            };

            context.Parent.Controls.Add(editor);

            // Advances by the same height GetMinimumHeight reports, so the next builder starts
            // below this row.
            context.Y += GetHeight();
        }

        public int GetMinimumHeight()
        {
            return GetHeight();
        }

        /// <summary>
        /// The base height is 20, or 100 for notes. The bottommost child adds the full 6-pixel
        /// bottom margin, and any other child adds 6 / 2 = 3 (integer division). For example, a
        /// text editor in the middle of a group takes 23, and a bottommost notes editor takes 106.
        /// </summary>
        private int GetHeight()
        {
            int height = DEFAULT_HEIGHT;
            if (m_EditorInfo.EditorType == EditorType.NotesEditor)
            {
                height = MEMO_HEIGHT;
            }

            if (ControlBuilderHelper.IsBottommostChildOf(this, ParentBuilder))
            {
                return height + MARGIN_BOTTOM;
            }

            return height + MARGIN_BOTTOM / 2;
        }

        /// <summary>
        /// This is a step function over the parent's longest description: above 40 gives 320, 31 to
        /// 40 gives 260, 21 to 30 gives 200, and anything up to 20 (including 0) gives 140. For
        /// example, a length of 35 yields 260.
        /// </summary>
        private int GetLabelWidth()
        {
            if (ParentBuilder.MaxChildDescriptionLength > 40)
            {
                return 320;
            }
            else if (ParentBuilder.MaxChildDescriptionLength > 30)
            {
                return 260;
            }
            else if (ParentBuilder.MaxChildDescriptionLength > 20)
            {
                return 200;
            }

            return 140;
        }

        /// <summary>
        /// Each supported editor type returns a freshly configured control. A type not covered by
        /// the switch throws NotSupportedException.
        /// </summary>
        private BaseEdit CreateEditor(EditorInfo controlInfo)
        {
            switch (controlInfo.EditorType)
            {
                case EditorType.TextEditor:
                    TextEdit text = new TextEdit
                    {
                        Size = new Size(TEXT_EDIT_WIDTH, DEFAULT_HEIGHT)
                    };

                    // A regex mask is applied only when the definition supplies a non-empty one.
                    // Otherwise the text is free-form.
                    if (!string.IsNullOrEmpty(m_EditorInfo.Mask))
                    {
                        text.Properties.Mask.EditMask = m_EditorInfo.Mask;
                        text.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
                    }

                    // Input is capped at 200 characters, whether or not a mask is set.
                    text.Properties.MaxLength = 200;

                    return text;
                case EditorType.IntegerEditor:
                    // The regex \d+ accepts digits only, so no sign or separator can be typed.
                    TextEdit textInt = new TextEdit()
                    {
                        Size = new Size(NUMBER_EDIT_WIDTH, DEFAULT_HEIGHT),
                        Properties =
                        {
                            Mask =
                            {
                                EditMask = "\\d+",
                                MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx,
                                UseMaskAsDisplayFormat = true,
                                IgnoreMaskBlank = true
                            }
                        }
                    };

                    // Numbers are right-aligned. UseTextOptions has to be enabled for the
                    // HAlignment setting to apply.
                    textInt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    textInt.Properties.Appearance.Options.UseTextOptions = true;
                    return textInt;
                case EditorType.DecimalEditor:
                    // The numeric mask n2 formats and edits with two decimal places, and it is
                    // also used as the display format.
                    TextEdit textNum2 = new TextEdit()
                    {
                        Size = new Size(NUMBER_EDIT_WIDTH, DEFAULT_HEIGHT),
                        Properties =
                        {
                            Mask =
                            {
                                EditMask = "n2",
                                MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric,
                                UseMaskAsDisplayFormat = true
                            }
                        }
                    };

                    textNum2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    textNum2.Properties.Appearance.Options.UseTextOptions = true;
                    return textNum2;
                case EditorType.Decimal4ScaleEditor:
                    // Same as the decimal editor, but n4 gives four decimal places.
                    TextEdit textNum4 = new TextEdit()
                    {
                        Size = new Size(NUMBER_EDIT_WIDTH, DEFAULT_HEIGHT),
                        Properties =
                        {
                            Mask =
                            {
                                EditMask = "n4",
                                MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric,
                                UseMaskAsDisplayFormat = true
                            }
                        }
                    };

                    textNum4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                    textNum4.Properties.Appearance.Options.UseTextOptions = true;
                    return textNum4;
                case EditorType.DateEditor:
                    DateEdit date = new DateEdit()
                    {
                        Size = new Size(DATE_EDIT_WIDTH, DEFAULT_HEIGHT),
                    };

                    return date;
                case EditorType.DateTimeEditor:
                    DateEdit dateTime = new DateEdit();
                    // g is the .NET general short date plus short time pattern, used for both
                    // editing and display.
                    dateTime.Properties.Mask.EditMask = "g";
                    dateTime.Properties.Mask.UseMaskAsDisplayFormat = true;
                    dateTime.Size = new Size(DATE_EDIT_WIDTH, DEFAULT_HEIGHT);
                    return dateTime;
                case EditorType.TimeEditor:
                    TimeEdit time = new TimeEdit();
                    // The fixed date that every entered time is moved onto, so stored values
                    // differ only in their time of day.
                    DateTime baseDate = new DateTime(2000, 1, 1);
                    time.Properties.EditMask = "HH:mm";
                    time.Properties.Mask.UseMaskAsDisplayFormat = true;
                    time.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
                    time.Size = new Size(DATE_EDIT_WIDTH, DEFAULT_HEIGHT);
                    // On validation, a DateTime value keeps its hour, minute and second but gets
                    // baseDate's year, month and day. For example, any day at 14:30 becomes
                    // baseDate at 14:30:00. A null or non-DateTime value, allowed by
                    // AllowNullInput, is left as it is.
                    time.Validating += (object sender, System.ComponentModel.CancelEventArgs e) =>
                    {
                        BaseEdit editor = sender as BaseEdit;
                        if (!(editor.EditValue is DateTime val))
                        {
                            return;
                        }

                        val = new DateTime(baseDate.Year, baseDate.Month, baseDate.Day, val.Hour, val.Minute, val.Second);
                        editor.EditValue = val;
                    };

                    return time;
                case EditorType.CheckEditor:
                    // No size is set, so the check box keeps its default size and has no caption.
                    CheckEdit checkbox = new CheckEdit()
                    {
                        Text = string.Empty,
                        CheckState = CheckState.Unchecked
                    };

                    return checkbox;
                case EditorType.ListEditor:
                    // The combo is created without items.
                    ImageComboBoxEdit combo = new ImageComboBoxEdit()
                    {
                        Size = new Size(TEXT_EDIT_WIDTH, DEFAULT_HEIGHT),
                    };

                    return combo;
                case EditorType.NotesEditor:
                    MemoEdit memo = new MemoEdit()
                    {
                        Size = new Size(TEXT_EDIT_WIDTH, MEMO_HEIGHT)
                    };

                    // Notes are capped at 1000 characters. The memo's height equals MEMO_HEIGHT,
                    // the same value GetHeight uses for this editor type.
                    memo.Properties.MaxLength = 1000;
                    return memo;
            }

            throw new NotSupportedException($"Unknown editor type: {controlInfo.EditorType}");
        }
    }
}
