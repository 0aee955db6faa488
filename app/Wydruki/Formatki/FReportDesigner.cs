namespace Wydruki
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraReports.UserDesigner;

    /// <summary>
    /// The template designer window (Drukarnia.EditSchema): the template's layout opened in a design
    /// panel whose save commands go to SaveCommandHandler, which writes the layout back to
    /// XmlDefinition and closes the window with OK.
    /// </summary>
    public class FReportDesigner : Form
    {
        private readonly XRDesignPanel designPanel = new XRDesignPanel { Dock = DockStyle.Fill };
        private string podgladSchema;

        public FReportDesigner()
        {
            var zapisz = new Button { Text = "Zapisz", Dock = DockStyle.Bottom };
            zapisz.Click += (s, e) => designPanel.ExecCommand(ReportCommand.SaveFile);
            Controls.Add(designPanel);
            Controls.Add(zapisz);
            designPanel.AddCommandHandler(new SaveCommandHandler(this, designPanel));
        }

        /// <summary>
        /// The template's name, shown in the title bar.
        /// </summary>
        public string SchemaTitle
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>
        /// The template's layout: the one opened, then the one saved.
        /// </summary>
        public string XmlDefinition { get; private set; }

        /// <summary>
        /// The window is only loaded (Drukarnia.LoadAssemblies), never seen: it hides itself when shown.
        /// </summary>
        public bool HideFormOnShow { get; set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (HideFormOnShow) Hide();
        }

        /// <summary>
        /// Opens the layout in the design panel; podglad is the stored preview of the template,
        /// kept with it but never saved from here.
        /// </summary>
        public void OpenReportDefinition(string schema, string podglad, string nazwaPliku)
        {
            XmlDefinition = schema;
            podgladSchema = podglad;
            var report = new XtraReport { DisplayName = nazwaPliku };
            if (!string.IsNullOrEmpty(schema))
            {
                using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(schema)))
                    report.LoadLayoutFromXml(stream);
            }
            designPanel.OpenReport(report);
        }

        /// <summary>
        /// Writes the designed layout to XmlDefinition and closes the window with OK.
        /// </summary>
        public void ZapiszSzablon()
        {
            using (var stream = new MemoryStream())
            {
                designPanel.Report.SaveLayoutToXml(stream);
                XmlDefinition = Encoding.UTF8.GetString(stream.ToArray());
            }
            DialogResult = DialogResult.OK;
        }
    }
}
