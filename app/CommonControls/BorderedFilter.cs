/*
 * A collapsible filter panel: a checkbox docked at the top turns the filter on or off, and every
 * other child control is visible only while it is checked. When ShouldCloseFilterWhenOff is set,
 * switching off shrinks the panel to a 27-pixel header, and switching on restores OriginalHeight.
 * Filters form a singly linked chain through NextFilter; after a resize each one moves the next
 * directly below itself, and that cascades to the end of the chain. Child input controls added to
 * the panel are hooked so that any change raises FilterStateChanged, unless QuietMode is on during
 * QuietSetFilterState.
 */
namespace CommonControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class BorderedFilter : PanelControl
    {
        #region Properties
        /// <summary>
        /// The chain must end in null, because AdjustPosition recurses along NextFilter with no
        /// other stopping point.
        /// </summary>
        [Browsable(true)]
        [Category("Właściwości filtra")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public BorderedFilter NextFilter { get; set; }

        /// <summary>
        /// This is the gap above this filter, applied when the previous filter in the chain
        /// positions it: a previous Bottom of 120 with a margin of 3 gives Top = 123.
        /// </summary>
        [Browsable(true)]
        [Category("Właściwości filtra")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(3)]
        public int FilterMarginTop { get; set; } = 3;

        [Browsable(true)]
        [Category("Właściwości filtra")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public String FilterName
        {
            get
            {
                return FilterCheckBox.Text;
            }
            set
            {
                FilterCheckBox.Text = value;
            }
        }

        /// <summary>
        /// FilterOff is always the inverse of FilterOn. Setting either one writes the checkbox and
        /// then reapplies child visibility.
        /// </summary>
        [Browsable(true)]
        [Category("Właściwości filtra")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public Boolean FilterOff
        {
            get
            {
                return !FilterCheckBox.Checked;
            }
            set
            {
                // Writing Checked raises CheckedChanged only when the value actually changes, so
                // ChangeFilterState is called again here to apply visibility even when the state
                // was already set.
                FilterCheckBox.Checked = !value;
                ChangeFilterState();
            }
        }

        [Browsable(true)]
        [Category("Właściwości filtra")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(false)]
        public Boolean FilterOn
        {
            get
            {
                return FilterCheckBox.Checked;
            }
            set
            {
                FilterCheckBox.Checked = value;
                ChangeFilterState();
            }
        }

        /// <summary>
        /// This is the expanded height, restored whenever the filter is on or when it does not
        /// collapse while off.
        /// </summary>
        [Browsable(true)]
        [Category("Właściwości filtra")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        public int OriginalHeight
        {
            get
            {
                return originalHeight_;
            }
            set
            {
                originalHeight_ = value;
            }
        }

        [Browsable(true)]
        [Category("Właściwości filtra")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(true)]
        [Description("Czy zamykać filtr gdy jest wyłączony")]
        public Boolean ShouldCloseFilterWhenOff
        {
            get
            {
                return shouldClose_;
            }
            set
            {
                shouldClose_ = value;
            }
        }

        /// <summary>
        /// While this is true, FireFilterStateChanged raises nothing; the resizing and visibility
        /// changes still happen.
        /// </summary>
        protected Boolean QuietMode
        {
            get
            {
                return quietMode_;
            }
            set
            {
                quietMode_ = value;
            }
        }

        #endregion

        #region Events
        /// <summary>
        /// Subscribers receive the filter's on or off state, not the value of the child control
        /// that changed.
        /// </summary>
        public event EventHandler<FilterStateChangedEventArgs> FilterStateChanged;
        #endregion

        #region Private fields
        private CheckEdit FilterCheckBox;
        private int originalHeight_;
        private Boolean quietMode_ = false;
        private Boolean shouldClose_ = true;
        #endregion
        
        #region constructor
        /// <summary>
        /// The order matters: InitializeComponent creates the checkbox, and the checkbox is added
        /// before ControlAdded is subscribed. The header checkbox therefore never gets the child
        /// hooks, even though it is a CheckEdit. A height of 27 is the same collapsed header height
        /// that the close logic uses.
        /// </summary>
        public BorderedFilter()
        {
            QuietMode = false;
            ShouldCloseFilterWhenOff = true;
            InitializeComponent();

            this.Controls.Add(FilterCheckBox);
            ControlAdded += BorderedFilter_ControlAdded;
            Height = 27;
        }
        #endregion

        private void InitializeComponent()
        {
            this.FilterCheckBox = new CheckEdit();
            this.SuspendLayout();
            // 
            // FilterCheckBox
            // 
            this.FilterCheckBox.AutoSize = true;
            this.FilterCheckBox.BackColor = System.Drawing.Color.Transparent;
            this.FilterCheckBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.FilterCheckBox.Location = new System.Drawing.Point(3, 3);
            this.FilterCheckBox.Name = "FilterCheckBox";
            this.FilterCheckBox.Size = new System.Drawing.Size(104, 24);
            this.FilterCheckBox.TabIndex = 0;
            this.FilterCheckBox.Text = "Filtr";
            this.FilterCheckBox.CheckedChanged += new System.EventHandler(this.FilterCheckBox_CheckedChanged);
            // 
            // BorderedFilter
            // 
            this.Name = "BorderedFilter";
            this.Padding = new System.Windows.Forms.Padding(3, 2, 2, 2);
            this.Size = new System.Drawing.Size(125, 85);
            this.ResumeLayout(false);
        }

        #region public methods
        public override void BeginInit()
        {
            base.BeginInit();
        }

        /// <summary>
        /// At run time, inner inputs are shown after designer initialisation only when the
        /// checkbox is checked.
        /// </summary>
        public override void EndInit()
        {
            base.EndInit();
            if (!DesignMode)
            {
                foreach (Control c in Controls)
                {
                    if (!(c == FilterCheckBox))
                    {
                        c.Visible = FilterOn;
                    }
                }
            }
        }
        /// <summary>
        /// Only the filters after this one in the chain are moved; this filter's own Top is not
        /// changed.
        /// </summary>
        public void AdjustPosition()
        {
            if (NextFilter != null)
            {
                NextFilter.AdjustPosition(this);
            }
        }

        /// <summary>
        /// When the filter is on, switching it off lets the checkbox handler collapse the panel and
        /// notify listeners, so the method returns. When it is already off, FilterOff is true at
        /// this point, so the height set here is 27.
        /// </summary>
        public void CloseFilter()
        {
            if (FilterOn)
            {
                FilterOn = false;
                return;
            }
            if (ShouldCloseFilterWhenOff)
            {
                this.Height = FilterOff ? 27: OriginalHeight;

            }
        }

        /// <summary>
        /// Sets the state without raising FilterStateChanged, for example when restoring saved
        /// filters; the checkbox handler still resizes the panel and moves the chain.
        /// </summary>
        public void QuietSetFilterState(bool enabled)
        {
            QuietMode = true;

            FilterOn = enabled;

            QuietMode = false;
        }
        /// <summary>
        /// This follows the WinForms ShouldSerialize naming pattern: the designer writes
        /// FilterMarginTop only when it differs from 3, the default declared above.
        /// </summary>
        public Boolean ShouldSerializeFilterMarginTop()
        {
            return (FilterMarginTop != 3);
        }
        /// <summary>
        /// Reapplies the height, the chain positions and child visibility from the current state
        /// without raising the event. For example, a filter that is off with
        /// ShouldCloseFilterWhenOff false keeps OriginalHeight.
        /// </summary>
        public void UpdateState()
        {
            if (FilterOn)
            {
                Height = OriginalHeight;
            }
            else
            {
                Height = ShouldCloseFilterWhenOff ? 27 : OriginalHeight;
            }
            AdjustPosition();
            ChangeFilterState();
        }
        #endregion

        #region private methods

        /// <summary>
        /// Places this filter below the previous one, then continues the cascade to its own
        /// NextFilter.
        /// </summary>
        private void AdjustPosition(BorderedFilter previous)
        {
            Top = previous.Bottom + FilterMarginTop;
            AdjustPosition();
        }
        private void ChangeFilterState()
        {
            if (!DesignMode)
            {
                foreach (Control c in Controls)
                {
                    if (!(c == FilterCheckBox))
                    {
                        c.Visible = FilterOn;
                    }
                }
            }
        }

        /// <summary>
        /// Every child change handler funnels into FireFilterStateChanged. The two
        /// Child_ItemCheckChanged overloads exist only to match the ItemCheck and CheckedChanged
        /// delegate signatures.
        /// </summary>
        private void Child_FilterStateChanged(object sender, EventArgs e)
        {
            FireFilterStateChanged();
        }

        private void Child_ItemCheckChanged(object sender, ItemCheckEventArgs e)
        {
            FireFilterStateChanged();
        }

        private void Child_ItemCheckChanged(object sender, EventArgs e)
        {
            FireFilterStateChanged();
        }

        private void Child_SelectedIndexChanged(object sender, EventArgs e)
        {
            FireFilterStateChanged();
        }

        private void Child_ValueChanged(object sender, EventArgs e)
        {
            FireFilterStateChanged();
        }

        private void Child_EditValueChanged(object sender, EventArgs e)
        {
            FireFilterStateChanged();
        }

        private void Child_CheckStateChanged(object sender, EventArgs e)
        {
            FireFilterStateChanged();
        }
        /// <summary>
        /// Checks for null first so that a filter with no subscribers raises nothing.
        /// </summary>
        protected void FireFilterStateChanged()
        {
            if (FilterStateChanged != null && !QuietMode)
            {
                FilterStateChanged(this, new FilterStateChangedEventArgs(FilterOn));
            }
        }

        /// <summary>
        /// The first matching control type is hooked, and the handler returns; controls of any
        /// other type get no hook. The finally block runs on every path, including those early
        /// returns. It sends the header checkbox to the back, and in WinForms the control at the
        /// back of the z-order is docked first, so the checkbox stays at the very top above any
        /// later docked children.
        /// </summary>
        private void BorderedFilter_ControlAdded(object sender, ControlEventArgs e)
        {
            try
            {
                CheckBox checkBox = e.Control as CheckBox;
                if (checkBox != null)
                {
                    checkBox.CheckStateChanged += Child_FilterStateChanged;
                    return;
                }

                CheckedListBox checkedListBox = e.Control as CheckedListBox;
                if (checkedListBox != null)
                {
                    checkedListBox.ItemCheck += Child_ItemCheckChanged;
                    return;
                }

                RadioButton radioButton = e.Control as RadioButton;
                if (radioButton != null)
                {
                    radioButton.CheckedChanged += Child_ItemCheckChanged;
                    return;
                }

                ComboBox comboBox = e.Control as ComboBox;
                if (comboBox != null)
                {
                    comboBox.SelectedIndexChanged += Child_SelectedIndexChanged;
                    return;
                }

                DateTimePicker dtPicker = e.Control as DateTimePicker;
                if (dtPicker != null)
                {
                    dtPicker.ValueChanged += Child_ValueChanged;
                    return;
                }

                DateEdit dateEdit = e.Control as DateEdit;
                if (dateEdit != null)
                {
                    dateEdit.EditValueChanged += Child_EditValueChanged;
                    return;
                }

                CheckEdit checkEdit = e.Control as CheckEdit;
                if (checkEdit != null)
                {
                    checkEdit.CheckStateChanged += Child_CheckStateChanged;
                    return;
                }

            }
            finally
            {
                FilterCheckBox.SendToBack();
            }
        }

        /// <summary>
        /// Children's visibility, the height and the chain positions follow the checkbox here only
        /// when ShouldCloseFilterWhenOff is set. The event is raised in either case, but not in
        /// design mode.
        /// </summary>
        private void FilterCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                if (ShouldCloseFilterWhenOff)
                {
                    foreach (Control c in Controls)
                    {
                        if (!(c == FilterCheckBox))
                        {
                            c.Visible = FilterOn;
                        }
                    }
                    // Switching off gives 27; switching on gives OriginalHeight, for example 85,
                    // and the following filters then shift by the difference.
                    Height = FilterOff ? 27 : OriginalHeight;
                    
                    AdjustPosition();
                }
                FireFilterStateChanged();
            }
        }
        #endregion
    }
}
