// Stand-in for DevExpress.XtraReports.UserDesigner, .Import and the namespaces the files import (.Design, .Parameters, .UI.Native, XtraPrinting.Native) (DevExpress reporting, not served): the designer is not rebuilt; these types let the project's designer code run.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
    public enum ReportCommand { None, NewReport, OpenFile, SaveFile, SaveFileAs, SaveAll, Closing, Close, Exit, ShowPreviewTab, ShowDesignerTab }

    public interface ICommandHandler
    {
        void HandleCommand(ReportCommand command, object[] args);
        bool CanHandleCommand(ReportCommand command, ref bool useNextHandler);
    }

    /// <summary>Stand-in for the report design surface: holds the open report and hands commands to the registered handlers.</summary>
    public class XRDesignPanel : Panel
    {
        private readonly Collection<ICommandHandler> handlers = new Collection<ICommandHandler>();

        public XtraReport Report { get; private set; }

        public void OpenReport(XtraReport report) { Report = report; }

        public void AddCommandHandler(ICommandHandler handler) { handlers.Add(handler); }

        /// <summary>Offers the command to the handlers, last added first, until one takes it without passing it on.</summary>
        public void ExecCommand(ReportCommand command, object[] args)
        {
            foreach (var handler in handlers.Reverse())
            {
                bool useNextHandler = true;
                if (handler.CanHandleCommand(command, ref useNextHandler)) handler.HandleCommand(command, args);
                if (!useNextHandler) return;
            }
        }

        public void ExecCommand(ReportCommand command) { ExecCommand(command, new object[0]); }
    }
}

namespace DevExpress.XtraReports.Design { internal static class NamespaceDoc { } }

namespace DevExpress.XtraReports.UI.Native { internal static class NamespaceDoc { } }

namespace DevExpress.XtraPrinting.Native { internal static class NamespaceDoc { } }

namespace DevExpress.XtraReports.Parameters { internal static class NamespaceDoc { } }

namespace DevExpress.XtraReports.Import
{
    /// <summary>Rewrites a report's data bindings as expression bindings.</summary>
    public class BindingsConverter
    {
        private readonly XtraReport report;

        public BindingsConverter(XtraReport report) { this.report = report; }

        public bool CanConvert() { return Controls(report).Any(c => c.DataBindings.Count > 0); }

        public void Convert()
        {
            foreach (XRControl control in Controls(report).ToList())
            {
                foreach (XRBinding binding in control.DataBindings)
                {
                    if (!string.IsNullOrEmpty(binding.FormatString) && binding.PropertyName == "Text") control.TextFormatString = binding.FormatString;
                    control.ExpressionBindings.Add(new ExpressionBinding("BeforePrint", binding.PropertyName, "[" + binding.DataMember + "]"));
                }
                control.DataBindings.Clear();
            }
        }

        private static System.Collections.Generic.IEnumerable<XRControl> Controls(XRControl parent)
        {
            foreach (XRControl child in parent.Controls)
            {
                yield return child;
                foreach (var nested in Controls(child)) yield return nested;
            }
        }
    }
}
