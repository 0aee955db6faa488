/*
 * Loads an XML report layout into a temporary report, rewrites its data bindings as expression
 * bindings, and returns the layout saved back to XML.
 */
namespace Wydruki.ReportConverter
{
  using System.IO;

  using BaseClasses.Helpers;
  using BaseClasses.Interfaces.Functional;
  
  using DevExpress.XtraReports.Import;
  using DevExpress.XtraReports.UI;

  public class ReportBindingConverter : IReportBindingsConverter
  {
    public ReportBindingConverter()
    {
    }

    public string ConvertBindingsToExpression(string xmlReportDefinition)
    {
      XtraReport report = new XtraReport();

      using (MemoryStream reportStream = StreamHelper.StringToStream(xmlReportDefinition))
      {
        report.LoadLayoutFromXml(reportStream);
      }

      BindingsConverter converter = new BindingsConverter(report);

      // When nothing can be converted, the caller's original string is returned, so a load and
      // save round trip never alters an unconvertible layout.
      if (converter.CanConvert())
      {
        converter.Convert();

        using (MemoryStream reportStream = new MemoryStream())
        {
          report.SaveLayoutToXml(reportStream);
          return StreamHelper.StreamToString(reportStream);
        }
      }
      else
      {
        return xmlReportDefinition;
      }
    }
  }
}
