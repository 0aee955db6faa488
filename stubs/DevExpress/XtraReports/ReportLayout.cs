// Stand-in for the DevExpress report layout (de)serializer (DevExpress reporting, not served): its own plain XML of bands, controls, bindings and calculated fields, read back by LoadLayoutFromXml.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using DevExpress.Utils;

namespace DevExpress.XtraReports.UI
{
    internal static class ReportLayout
    {
        internal static void Save(XtraReport report, Stream stream)
        {
            var root = new XElement("XtraReportsLayout", new XAttribute("Name", report.Name ?? string.Empty), new XAttribute("DataMember", report.DataMember ?? string.Empty));
            foreach (CalculatedField field in report.CalculatedFields)
            {
                root.Add(new XElement("CalculatedField", new XAttribute("Name", field.Name ?? string.Empty), new XAttribute("DataMember", field.DataMember ?? string.Empty),
                    new XAttribute("Expression", field.Expression ?? string.Empty), new XAttribute("FieldType", field.FieldType), new XAttribute("DisplayName", field.DisplayName ?? string.Empty)));
            }
            foreach (XRControl child in report.Controls) root.Add(Write(child));
            new XDocument(root).Save(stream);
        }

        private static XElement Write(XRControl control)
        {
            var element = new XElement("Control", new XAttribute("Type", control.GetType().Name), new XAttribute("Name", control.Name ?? string.Empty),
                new XAttribute("Text", control is XRRichText ? string.Empty : control.Text), new XAttribute("Tag", control.Tag ?? string.Empty),
                new XAttribute("Visible", control.Visible), new XAttribute("Left", control.LeftF.ToString(CultureInfo.InvariantCulture)), new XAttribute("Top", control.TopF.ToString(CultureInfo.InvariantCulture)),
                new XAttribute("Width", control.WidthF.ToString(CultureInfo.InvariantCulture)), new XAttribute("Height", control.HeightF.ToString(CultureInfo.InvariantCulture)));
            if (control is XRRichText && ((XRRichText)control).Rtf != null) element.Add(new XAttribute("Rtf", ((XRRichText)control).Rtf));
            if (control is XtraReportBase) element.Add(new XAttribute("DataMember", ((XtraReportBase)control).DataMember ?? string.Empty));
            if (control is Band) element.Add(new XAttribute("Level", ((Band)control).Level));
            if (!string.IsNullOrEmpty(control.TextFormatString)) element.Add(new XAttribute("TextFormatString", control.TextFormatString));
            foreach (XRBinding binding in control.DataBindings)
            {
                element.Add(new XElement("Binding", new XAttribute("Property", binding.PropertyName), new XAttribute("DataMember", binding.DataMember ?? string.Empty), new XAttribute("Format", binding.FormatString ?? string.Empty)));
            }
            foreach (ExpressionBinding binding in control.ExpressionBindings)
            {
                element.Add(new XElement("ExpressionBinding", new XAttribute("Event", binding.EventName), new XAttribute("Property", binding.PropertyName), new XAttribute("Expression", binding.Expression)));
            }
            foreach (XRControl child in control.Controls) element.Add(Write(child));
            return element;
        }

        internal static void Load(XtraReport report, Stream stream)
        {
            var root = XDocument.Load(stream).Root;
            if (root == null || root.Name != "XtraReportsLayout") throw new InvalidDataException("Not a report layout.");
            report.Bands.Clear();
            report.Controls.Clear();
            report.CalculatedFields.Clear();
            report.Name = (string)root.Attribute("Name");
            report.DataMember = (string)root.Attribute("DataMember") ?? string.Empty;
            foreach (var field in root.Elements("CalculatedField"))
            {
                report.CalculatedFields.Add(new CalculatedField
                {
                    Name = (string)field.Attribute("Name"), DataMember = (string)field.Attribute("DataMember") ?? string.Empty, Expression = (string)field.Attribute("Expression") ?? string.Empty,
                    DisplayName = (string)field.Attribute("DisplayName"), FieldType = (FieldType)Enum.Parse(typeof(FieldType), (string)field.Attribute("FieldType") ?? "None"),
                });
            }
            foreach (var element in root.Elements("Control")) Add(report, Read(element));
        }

        private static XRControl Read(XElement element)
        {
            var type = typeof(XRControl).Assembly.GetType("DevExpress.XtraReports.UI." + (string)element.Attribute("Type"));
            if (type == null || !typeof(XRControl).IsAssignableFrom(type)) throw new InvalidDataException("Unknown report control " + (string)element.Attribute("Type"));
            var control = (XRControl)Activator.CreateInstance(type);
            control.Name = (string)element.Attribute("Name");
            control.Text = (string)element.Attribute("Text") ?? string.Empty;
            control.Tag = (string)element.Attribute("Tag") ?? string.Empty;
            control.Visible = (bool?)element.Attribute("Visible") ?? true;
            control.LocationFloat = new PointFloat((float?)element.Attribute("Left") ?? 0F, (float?)element.Attribute("Top") ?? 0F);
            control.SizeF = new System.Drawing.SizeF((float?)element.Attribute("Width") ?? 0F, (float?)element.Attribute("Height") ?? 0F);
            control.TextFormatString = (string)element.Attribute("TextFormatString");
            if (control is XRRichText && element.Attribute("Rtf") != null) ((XRRichText)control).Rtf = (string)element.Attribute("Rtf");
            if (control is XtraReportBase) ((XtraReportBase)control).DataMember = (string)element.Attribute("DataMember") ?? string.Empty;
            if (control is Band) ((Band)control).Level = (int?)element.Attribute("Level") ?? 0;
            foreach (var binding in element.Elements("Binding"))
            {
                string format = (string)binding.Attribute("Format");
                control.DataBindings.Add((string)binding.Attribute("Property"), null, (string)binding.Attribute("DataMember"), string.IsNullOrEmpty(format) ? null : format);
            }
            foreach (var binding in element.Elements("ExpressionBinding"))
            {
                control.ExpressionBindings.Add(new ExpressionBinding((string)binding.Attribute("Event"), (string)binding.Attribute("Property"), (string)binding.Attribute("Expression")));
            }
            foreach (var child in element.Elements("Control")) Add(control, Read(child));
            return control;
        }

        private static void Add(XRControl parent, XRControl child)
        {
            if (parent is XtraReportBase && child is Band) ((XtraReportBase)parent).Bands.Add((Band)child);
            else if (parent is XRTable && child is XRTableRow) ((XRTable)parent).Rows.Add((XRTableRow)child);
            else if (parent is XRTableRow && child is XRTableCell) ((XRTableRow)parent).Cells.Add((XRTableCell)child);
            else parent.Controls.Add(child);
        }
    }
}
