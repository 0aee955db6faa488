/*
 * A modal dialog where the user picks a fiscal report type and its dates. The caller reads the
 * choice through `DataPoczatkowa`, `DataKoncowa` and `RodzajRaportu`. The constructor fills the
 * month dropdown, and the radio group's change handler decides which editors are visible and fills
 * in default dates. Choosing a month copies its first day into the start-date editor, so for the
 * monthly report `DataPoczatkowa` carries the selected month. `DialogResult` becomes OK only
 * through the OK button.
 */
using BaseClasses.Helpers;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using CommonControls;
using DevExpress.XtraEditors.Controls;

namespace FormMain.Dialogi
{
  public class FRaportFiskalny : BaseClasses.FBaseForm
  {
    public enum TypRaportu
    {
      RaportDobowy,
      RaportOkresowy,
      PodsumowanieSprzedazy,
      RaportMiesieczny
    }

#pragma warning disable CS0414

    private System.ComponentModel.IContainer components = null;
    private CommonControls.TortazoHeader tortazoHeader1;
    private DevExpress.XtraEditors.SimpleButton sbAnuluj;
    private DevExpress.XtraEditors.SimpleButton sbOK;
    private DevExpress.XtraEditors.DateEdit deDataPoczatkowa;
    private DevExpress.XtraEditors.DateEdit deDataKoncowa;
    private DevExpress.XtraEditors.LabelControl lblPoczatkowa;
    private DevExpress.XtraEditors.LabelControl lblKoncowa;
    private DevExpress.XtraEditors.RadioGroup radRodzaj;
    private DevExpress.XtraEditors.LabelControl lbkOkres;
    private DevExpress.XtraEditors.ImageComboBoxEdit iokOkresy;

#pragma warning restore CS0414

    public FRaportFiskalny()
    {
      this.InitializeComponent();
      // Any close other than the OK button, including the window's close box, leaves the result as
      // Cancel.
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      // This starts on day 1 of the month before the current one, so the current month is never
      // offered.
      DateTime sofYesterday = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
      this.iokOkresy.Properties.Items.Clear();
      // The loop builds twelve items from the previous month back to twelve months ago. Each
      // item's value is a day-1 `DateTime`, which `deOkresy_EditValueChanged` casts back.
      for (int i = 1; i <= 12; i++)
      {
        string description = string.Format("{0} {1}", sofYesterday.Year, DateTimeHelper.GetMonthName(sofYesterday));
        this.iokOkresy.Properties.Items.Add(new ImageComboBoxItem(description, sofYesterday));
        sofYesterday = sofYesterday.AddMonths(-1);
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.tortazoHeader1 = new CommonControls.TortazoHeader();
      this.sbOK = new DevExpress.XtraEditors.SimpleButton();
      this.sbAnuluj = new DevExpress.XtraEditors.SimpleButton();
      this.deDataPoczatkowa = new DevExpress.XtraEditors.DateEdit();
      this.deDataKoncowa = new DevExpress.XtraEditors.DateEdit();
      this.lblPoczatkowa = new DevExpress.XtraEditors.LabelControl();
      this.lblKoncowa = new DevExpress.XtraEditors.LabelControl();
      this.radRodzaj = new DevExpress.XtraEditors.RadioGroup();
      this.lbkOkres = new DevExpress.XtraEditors.LabelControl();
      this.iokOkresy = new DevExpress.XtraEditors.ImageComboBoxEdit();
      ((System.ComponentModel.ISupportInitialize)(this.deDataPoczatkowa.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deDataPoczatkowa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deDataKoncowa.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.deDataKoncowa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.radRodzaj.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.iokOkresy.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // tortazoHeader1
      // 
      this.tortazoHeader1.Dock = System.Windows.Forms.DockStyle.Top;
      this.tortazoHeader1.Location = new System.Drawing.Point(0, 0);
      this.tortazoHeader1.Name = "tortazoHeader1";
      this.tortazoHeader1.Size = new System.Drawing.Size(474, 84);
      this.tortazoHeader1.TabIndex = 0;
      this.tortazoHeader1.Text = "Raport fiskalny";
      // 
      // sbOK
      // 
      this.sbOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.sbOK.Location = new System.Drawing.Point(306, 274);
      this.sbOK.Name = "sbOK";
      this.sbOK.Size = new System.Drawing.Size(75, 25);
      this.sbOK.TabIndex = 1;
      this.sbOK.Text = "OK";
      this.sbOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // sbAnuluj
      // 
      this.sbAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.sbAnuluj.Location = new System.Drawing.Point(387, 274);
      this.sbAnuluj.Name = "sbAnuluj";
      this.sbAnuluj.Size = new System.Drawing.Size(75, 25);
      this.sbAnuluj.TabIndex = 2;
      this.sbAnuluj.Text = "Anuluj";
      this.sbAnuluj.Click += new System.EventHandler(this.btnAnuluj_Click);
      // 
      // deDataPoczatkowa
      // 
      this.deDataPoczatkowa.EditValue = null;
      this.deDataPoczatkowa.Location = new System.Drawing.Point(112, 90);
      this.deDataPoczatkowa.Name = "deDataPoczatkowa";
      this.deDataPoczatkowa.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.deDataPoczatkowa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.deDataPoczatkowa.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.deDataPoczatkowa.Size = new System.Drawing.Size(100, 20);
      this.deDataPoczatkowa.TabIndex = 3;
      // 
      // deDataKoncowa
      // 
      this.deDataKoncowa.EditValue = null;
      this.deDataKoncowa.Location = new System.Drawing.Point(112, 113);
      this.deDataKoncowa.Name = "deDataKoncowa";
      this.deDataKoncowa.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
      this.deDataKoncowa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.deDataKoncowa.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.deDataKoncowa.Size = new System.Drawing.Size(100, 20);
      this.deDataKoncowa.TabIndex = 4;
      // 
      // lblPoczatkowa
      // 
      this.lblPoczatkowa.Location = new System.Drawing.Point(12, 93);
      this.lblPoczatkowa.Name = "lblPoczatkowa";
      this.lblPoczatkowa.Size = new System.Drawing.Size(83, 13);
      this.lblPoczatkowa.TabIndex = 5;
      this.lblPoczatkowa.Text = Localization._k_657854EE86D080C408B2BE280BE5A668;
      // 
      // lblKoncowa
      // 
      this.lblKoncowa.Location = new System.Drawing.Point(12, 116);
      this.lblKoncowa.Name = "lblKoncowa";
      this.lblKoncowa.Size = new System.Drawing.Size(68, 13);
      this.lblKoncowa.TabIndex = 6;
      this.lblKoncowa.Text = "Data końcowa:";
      // 
      // radRodzaj
      // 
      this.radRodzaj.Location = new System.Drawing.Point(12, 158);
      this.radRodzaj.Name = "radRodzaj";
      this.radRodzaj.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
      this.radRodzaj.Properties.Appearance.Options.UseBackColor = true;
      this.radRodzaj.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.radRodzaj.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Raport dobowy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Raport okresowy"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Raport miesięczny"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Podsumowanie sprzedaży")});
      this.radRodzaj.Size = new System.Drawing.Size(366, 110);
      this.radRodzaj.TabIndex = 7;
      this.radRodzaj.EditValueChanged += new System.EventHandler(this.deProdzial_EditValueChanged);
      // 
      // lbkOkres
      // 
      this.lbkOkres.Location = new System.Drawing.Point(12, 139);
      this.lbkOkres.Name = "lbkOkres";
      this.lbkOkres.Size = new System.Drawing.Size(72, 13);
      this.lbkOkres.TabIndex = 8;
      this.lbkOkres.Text = "Rodzaj raportu:";
      // 
      // iokOkresy
      // 
      this.iokOkresy.Location = new System.Drawing.Point(218, 90);
      this.iokOkresy.Name = "iokOkresy";
      this.iokOkresy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.iokOkresy.Properties.DropDownItemHeight = 20;
      this.iokOkresy.Size = new System.Drawing.Size(160, 20);
      this.iokOkresy.TabIndex = 9;
      this.iokOkresy.Visible = false;
      this.iokOkresy.EditValueChanged += new System.EventHandler(this.deOkresy_EditValueChanged);
      // 
      // FRaportFiskalny
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(474, 311);
      this.Controls.Add(this.iokOkresy);
      this.Controls.Add(this.lbkOkres);
      this.Controls.Add(this.radRodzaj);
      this.Controls.Add(this.lblKoncowa);
      this.Controls.Add(this.lblPoczatkowa);
      this.Controls.Add(this.deDataKoncowa);
      this.Controls.Add(this.deDataPoczatkowa);
      this.Controls.Add(this.sbAnuluj);
      this.Controls.Add(this.sbOK);
      this.Controls.Add(this.tortazoHeader1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FRaportFiskalny";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Raport fiskalny";
      ((System.ComponentModel.ISupportInitialize)(this.deDataPoczatkowa.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deDataPoczatkowa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deDataKoncowa.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.deDataKoncowa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.radRodzaj.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.iokOkresy.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private void btnAnuluj_Click(object sender, EventArgs e)
    {
      this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.Close();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      this.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.Close();
    }

    public DateTime DataKoncowa
    {
      // `.Date` drops any time part, so callers get midnight of the chosen day.
      get { return this.deDataKoncowa.DateTime.Date; }
    }

    public DateTime DataPoczatkowa
    {
      get { return this.deDataPoczatkowa.DateTime.Date; }
    }

    private void deOkresy_EditValueChanged(object sender, EventArgs e)
    {
      // The cast relies on every dropdown item holding a `DateTime` value, as the constructor adds
      // them.
      this.deDataPoczatkowa.DateTime = (DateTime)this.iokOkresy.EditValue;
    }

    public TypRaportu RodzajRaportu
    {
      get
      {
        // Mapping goes by the radio item values, not by their position; the list shows value 3
        // before value 2. Any other number throws.
        int rodzajRaportu = DataGettingHelper.ToInt(radRodzaj.EditValue);
        if (rodzajRaportu == 0)
        {
          return FRaportFiskalny.TypRaportu.RaportDobowy;
        }
        else if (rodzajRaportu == 1)
        {
          return FRaportFiskalny.TypRaportu.RaportOkresowy;
        }
        else if (rodzajRaportu == 2)
        {
          return FRaportFiskalny.TypRaportu.PodsumowanieSprzedazy;
        }
        else if (rodzajRaportu == 3)
        {
          return FRaportFiskalny.TypRaportu.RaportMiesieczny;
        }
        else
          throw new Exception("Brak raportu");
      }
      set
      {
        if (value == FRaportFiskalny.TypRaportu.RaportDobowy)
          this.radRodzaj.EditValue = 0;
        else if (value == FRaportFiskalny.TypRaportu.RaportOkresowy)
          this.radRodzaj.EditValue = 1;
        else if (value == FRaportFiskalny.TypRaportu.PodsumowanieSprzedazy)
          this.radRodzaj.EditValue = 2;
        else if (value == FRaportFiskalny.TypRaportu.RaportMiesieczny)
          this.radRodzaj.EditValue = 3;
        else
          throw new Exception("Brak raportu");
      }
    }

    /// <summary>
    /// Runs when the report type changes; the date editors and the month dropdown share the slot at
    /// x=112, and only one set is shown at a time.
    /// </summary>
    private void deProdzial_EditValueChanged(object sender, EventArgs e)
    {
      int rodzajRaportu = DataGettingHelper.ToInt(radRodzaj.EditValue);

      if (rodzajRaportu == 0)
      {
        this.iokOkresy.Visible = false;
        this.deDataPoczatkowa.Visible = true;
        this.deDataKoncowa.Visible = false;
        this.lblKoncowa.Visible = false;
        this.lblPoczatkowa.Text = Localization._k_657854EE86D080C408B2BE280BE5A668;
        // The daily report needs only one date, and it defaults to today if that editor is empty.
        if (this.deDataPoczatkowa.EditValue == null)
          this.deDataPoczatkowa.DateTime = DateTime.Today;
      }
      else if (rodzajRaportu == 3)
      {
        this.deDataPoczatkowa.Visible = false;
        this.deDataKoncowa.Visible = false;
        // This moves the dropdown into the hidden start editor's position.
        this.iokOkresy.Location = new System.Drawing.Point(112, 90);
        this.iokOkresy.Visible = true;
        this.lblPoczatkowa.Text = Localization._k_09FBBC93040775EDFDEBFACF3675D2D3;
        this.lblPoczatkowa.Visible = true;
        this.lblKoncowa.Visible = false;
        // Setting `SelectedIndex` to 0 picks the most recent month, and the change event copies
        // its date. If a month is already chosen, no event fires, so its date is copied here.
        if (this.iokOkresy.EditValue == null)
          this.iokOkresy.SelectedIndex = 0;
        else
          this.deDataPoczatkowa.DateTime = (DateTime)this.iokOkresy.EditValue;
      }
      else
      {
        this.iokOkresy.Visible = false;
        this.deDataPoczatkowa.Visible = true;
        this.deDataKoncowa.Visible = true;
        this.lblKoncowa.Visible = true;
        this.lblPoczatkowa.Text = Localization._k_657854EE86D080C408B2BE280BE5A668;
        if ((this.deDataPoczatkowa.EditValue == null) || (this.deDataKoncowa.EditValue == null))
        {
          // The defaults cover the current calendar month: the end date is the first of next month
          // minus one day, e.g. day 30 in a 30-day month.
          this.deDataPoczatkowa.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
          this.deDataKoncowa.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1);
        }
      }
    }
  }
}
