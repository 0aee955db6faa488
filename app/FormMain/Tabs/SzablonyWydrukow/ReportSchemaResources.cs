using System.IO;
using System.Text;

namespace FormMain.Tabs.SzablonyWydrukow
{
    /// <summary>
    /// The layout a new template gets as its logo part when it has no base template: an empty report.
    /// </summary>
    internal static class ReportSchemaResources
    {
        internal static string GetDefaultSchema()
        {
            using (var report = new DevExpress.XtraReports.UI.XtraReport())
            using (var stream = new MemoryStream())
            {
                report.SaveLayoutToXml(stream);
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
    }

    /// <summary>
    /// A report project file (*.erap) as the template tab imports it: its name, kind, whether the
    /// information screen opens on import, and the report layout in Base64.
    /// </summary>
    public class ReportFileDescription
    {
        public string NazwaRaportu { get; set; }
        public string RodzajRaportu { get; set; }
        public bool EdycjaPrzyImporcie { get; set; }
        [System.Xml.Serialization.XmlElement("reportDataString")]
        public string Raport { get; set; }
    }
}
