// Stand-in for the DevExpress report document engine (DevExpress reporting, not served): walks the bands over the data rows, fills bindings, raises BeforePrint and collects the controls' texts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    internal class DocumentBuilder
    {
        /// <summary>One level of data: the source, its member and the row being printed.</summary>
        private class Context
        {
            public object DataSource;
            public string DataMember;
            public object Row;
        }

        private readonly XtraReport report;
        private readonly List<Context> contexts = new List<Context>();
        private readonly Page page = new Page();

        internal DocumentBuilder(XtraReport report) { this.report = report; }

        internal Page Build()
        {
            var e = new PrintEventArgs();
            report.OnBeforePrint(e);
            if (!e.Cancel) WalkReport(report);
            return page;
        }

        private void WalkReport(XtraReportBase owner)
        {
            // A detail report with neither source nor member prints once; with a member only, it reads the enclosing source.
            object dataSource = owner.DataSource ?? (string.IsNullOrEmpty(owner.DataMember) ? null : contexts.Select(c => c.DataSource).LastOrDefault(d => d != null));
            var rows = Rows(dataSource, owner.DataMember).ToList();
            if (rows.Count == 0 && owner is DetailReportBand) return;

            PrintBands<TopMarginBand>(owner);
            PrintBands<ReportHeaderBand>(owner);
            PrintBands<PageHeaderBand>(owner);
            foreach (var band in owner.Bands.OfType<GroupHeaderBand>().OrderByDescending(b => b.Level)) PrintBand(band);
            foreach (object row in rows)
            {
                contexts.Add(new Context { DataSource = dataSource, DataMember = owner.DataMember ?? string.Empty, Row = row });
                PrintBands<DetailBand>(owner);
                foreach (var detail in owner.Bands.OfType<DetailReportBand>().OrderBy(b => b.Level))
                {
                    if (Prepare(detail)) WalkReport(detail);
                }
                contexts.RemoveAt(contexts.Count - 1);
            }
            foreach (var band in owner.Bands.OfType<GroupFooterBand>().OrderBy(b => b.Level)) PrintBand(band);
            PrintBands<ReportFooterBand>(owner);
            PrintBands<PageFooterBand>(owner);
            PrintBands<BottomMarginBand>(owner);
        }

        private void PrintBands<T>(XtraReportBase owner) where T : Band
        {
            foreach (var band in owner.Bands.OfType<T>()) PrintBand(band);
        }

        private void PrintBand(Band band)
        {
            if (!Prepare(band)) return;
            foreach (string text in PrintChildren(band)) page.Lines.Add(text);
        }

        /// <summary>Fills the control's bindings and raises its BeforePrint; false when it is hidden or the print is cancelled.</summary>
        internal bool Prepare(XRControl control)
        {
            foreach (XRBinding binding in control.DataBindings)
            {
                Apply(control, binding.PropertyName, Evaluate(binding.DataSource, binding.DataMember), binding.FormatString);
            }
            foreach (ExpressionBinding binding in control.ExpressionBindings)
            {
                Apply(control, binding.PropertyName, EvaluateExpression(binding.Expression), null);
            }
            var e = new PrintEventArgs();
            control.OnBeforePrint(e);
            return control.Visible && !e.Cancel;
        }

        /// <summary>The texts of the visible children, top to bottom and left to right (table cells in their order).</summary>
        internal List<string> PrintChildren(XRControl parent)
        {
            IEnumerable<XRControl> children = parent.Controls.Cast<XRControl>().Where(c => !(c is Band));
            if (!(parent is XRTableRow)) children = children.OrderBy(c => c.TopF).ThenBy(c => c.LeftF);
            var texts = new List<string>();
            foreach (XRControl child in children.ToList())
            {
                if (!Prepare(child)) continue;
                string text = child.PrintText(this);
                if (child.Controls.Count > 0 && !(child is XRTable) && !(child is XRTableRow)) texts.AddRange(PrintChildren(child));
                if (text != null) texts.Add(text);
            }
            return texts;
        }

        private void Apply(XRControl control, string propertyName, object value, string format)
        {
            if (propertyName == "Text")
            {
                control.Text = Format(value, string.IsNullOrEmpty(format) ? control.TextFormatString : format);
                return;
            }
            var property = TypeDescriptor.GetProperties(control).Find(propertyName, false);
            if (property == null || property.IsReadOnly) return;
            try
            {
                property.SetValue(control, value == null || property.PropertyType.IsInstanceOfType(value) ? value : Convert.ChangeType(value, property.PropertyType, CultureInfo.InvariantCulture));
            }
            catch (Exception ex) when (ex is InvalidCastException || ex is FormatException)
            {
            }
        }

        internal static string Format(object value, string format)
        {
            if (value == null || value is DBNull) return string.Empty;
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            if (format.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, format, value);
            var formattable = value as IFormattable;
            return formattable != null ? formattable.ToString(format, CultureInfo.CurrentCulture) : value.ToString();
        }

        /// <summary>The value of a data member: in the innermost data level of the same source, else in the source's first row.</summary>
        private object Evaluate(object dataSource, string dataMember)
        {
            dataMember = dataMember ?? string.Empty;
            var field = report.CalculatedFields.FirstOrDefault(f => f.Name == dataMember || dataMember.EndsWith("." + f.Name));
            if (field != null) return EvaluateField(field);
            for (int i = contexts.Count - 1; i >= 0; i--)
            {
                var context = contexts[i];
                if (dataSource != null && !ReferenceEquals(context.DataSource, dataSource)) continue;
                string member = dataMember;
                if (context.DataMember.Length > 0 && member.StartsWith(context.DataMember + ".")) member = member.Substring(context.DataMember.Length + 1);
                object value;
                if (TryResolve(context.Row, member, out value)) return value;
            }
            object result;
            return TryResolve(dataSource ?? report.DataSource, dataMember, out result) ? result : null;
        }

        private object EvaluateField(CalculatedField field)
        {
            object row = contexts.Where(c => field.DataSource == null || ReferenceEquals(c.DataSource, field.DataSource)).Select(c => c.Row).LastOrDefault();
            if (field.HasGetValue) return field.RaiseGetValue(report, row);
            return string.IsNullOrEmpty(field.Expression) ? null : EvaluateExpression(field.Expression);
        }

        /// <summary>An expression of [field] references and 'text' literals joined with +; a single reference keeps its value.</summary>
        internal object EvaluateExpression(string expression)
        {
            if (string.IsNullOrWhiteSpace(expression)) return null;
            var single = Regex.Match(expression.Trim(), @"^\[([^\]]+)\]$");
            if (single.Success) return Evaluate(null, single.Groups[1].Value);
            var sb = new StringBuilder();
            foreach (Match part in Regex.Matches(expression, @"\[([^\]]+)\]|'((?:[^']|'')*)'|([^+\s][^+]*)"))
            {
                if (part.Groups[1].Success) sb.Append(Format(Evaluate(null, part.Groups[1].Value), null));
                else if (part.Groups[2].Success) sb.Append(part.Groups[2].Value.Replace("''", "'"));
                else sb.Append(part.Groups[3].Value.Trim());
            }
            return sb.ToString();
        }

        /// <summary>The rows a report or detail report prints: the data member's list, relative to the row of the enclosing level when there is one.</summary>
        private IEnumerable<object> Rows(object dataSource, string dataMember)
        {
            if (dataSource == null) return new object[] { null };
            object list = dataSource;
            if (!string.IsNullOrEmpty(dataMember))
            {
                var outer = contexts.LastOrDefault(c => ReferenceEquals(c.DataSource, dataSource) && c.Row != null);
                string member = dataMember;
                if (outer != null && outer.DataMember.Length > 0 && member.StartsWith(outer.DataMember + ".")) member = member.Substring(outer.DataMember.Length + 1);
                if (outer == null || !TryResolve(outer.Row, member, out list))
                {
                    if (!TryResolve(dataSource, dataMember, out list, false)) list = null;
                }
            }
            return Enumerate(list);
        }

        private static IEnumerable<object> Enumerate(object list)
        {
            if (list == null) return new object[0];
            if (list is DataSet) list = ((DataSet)list).Tables.Count > 0 ? ((DataSet)list).Tables[0] : null;
            if (list is DataTable) list = ((DataTable)list).DefaultView;
            if (list is IListSource) list = ((IListSource)list).GetList();
            if (list is IEnumerable && !(list is string)) return ((IEnumerable)list).Cast<object>();
            return new[] { list };
        }

        private static bool TryResolve(object obj, string path, out object value, bool firstRow = true)
        {
            value = obj;
            if (string.IsNullOrEmpty(path)) return true;
            foreach (string name in path.Split('.'))
            {
                if (!TryMember(value, name, firstRow, out value)) return false;
                if (value == null || value is DBNull) return true;
            }
            return true;
        }

        private static bool TryMember(object obj, string name, bool firstRow, out object value)
        {
            value = null;
            if (obj == null) return false;
            var rowView = obj as DataRowView;
            if (rowView != null)
            {
                if (rowView.Row.Table.Columns.Contains(name)) { value = rowView[name]; return true; }
                if (rowView.Row.Table.ChildRelations.Contains(name)) { value = rowView.CreateChildView(name); return true; }
                return false;
            }
            var dataSet = obj as DataSet;
            if (dataSet != null)
            {
                if (dataSet.Tables.Contains(name)) { value = dataSet.Tables[name].DefaultView; return true; }
                if (dataSet.Relations.Contains(name)) { value = dataSet.Relations[name].ChildTable.DefaultView; return true; }
                if (dataSet.Tables.Count == 0) return false;
                obj = dataSet.Tables[0];
            }
            if (firstRow && (obj is IListSource || (obj is IEnumerable && !(obj is string))))
            {
                var first = Enumerate(obj).FirstOrDefault();
                if (first != null && !ReferenceEquals(first, obj) && TryMember(first, name, firstRow, out value)) return true;
            }
            var property = TypeDescriptor.GetProperties(obj).Find(name, false);
            if (property == null) return false;
            value = property.GetValue(obj);
            return true;
        }
    }
}
