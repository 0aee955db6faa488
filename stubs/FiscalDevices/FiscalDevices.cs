// Stand-in for Dalbeno.FiscalDevices, the maker's fiscal printer library: a device driver that is
// not in the first commit. It holds the types the program names; it talks to no printer.
using System.Collections.Generic;
using System.Linq;
using Dalbeno.FiscalDevices.EventLog;

namespace Dalbeno.FiscalDevices.Models
{
    /// <summary>
    /// The command protocols of the printers the program can be set up with.
    /// </summary>
    public enum FiscalPrinterProtocol
    {
        ProtokolOpen,
        Dalbeno,
        Elzab,
        Innova,
        Novitus,
        NovitusXml,
        Posnet,
        PosnetOnline,
        Thermal
    }

    /// <summary>
    /// The code pages of the printers' texts.
    /// </summary>
    public enum EncodingType
    {
        Windows1250,
        Latin2,
        Mazovia,
        Utf8
    }

    public enum PrinterConnectionType
    {
        Serial,
        TcpIp
    }

    /// <summary>
    /// How the program talks to a printer.
    /// </summary>
    public class FiscalPrinterSettings
    {
        public FiscalPrinterProtocol Protocol { get; set; }

        public EncodingType EncodingType { get; set; }

        public PrinterPortSettings PrinterPortSettings { get; set; } = new PrinterPortSettings();
    }

    public class PrinterPortSettings
    {
        public PrinterConnectionType ConnectionType { get; set; }

        public System.TimeSpan Timeout { get; set; }

        public SerialPortSettings SerialPort { get; set; } = new SerialPortSettings();

        public TcpIpSettings TcpIp { get; set; } = new TcpIpSettings();
    }

    public class SerialPortSettings
    {
        public string PortName { get; set; }

        public System.IO.Ports.Handshake Handshake { get; set; }
    }

    public class TcpIpSettings
    {
        public string Hostname { get; set; }

        public int PortNumber { get; set; }
    }

    /// <summary>
    /// The receipt header lines.
    /// </summary>
    public class Header
    {
        public List<HeaderLine> Lines { get; } = new List<HeaderLine>();
    }

    public class HeaderLine
    {
        public string Text { get; set; }
    }

    public enum VatRateType
    {
        Value,
        Freed,
        Inactive
    }

    /// <summary>
    /// A printer's VAT rate: a percentage, exempt or inactive.
    /// </summary>
    public class VatRate
    {
        public static readonly VatRate Nieaktywna = new VatRate(VatRateType.Inactive, null);

        public static readonly VatRate Zwolniona = new VatRate(VatRateType.Freed, null);

        public VatRate(decimal value) : this(VatRateType.Value, value) { }

        private VatRate(VatRateType type, decimal? value) { Type = type; Value = value; }

        public VatRateType Type { get; }

        public decimal? Value { get; }
    }

    /// <summary>
    /// The printer's rates A to G.
    /// </summary>
    public class VatRatesSettings
    {
        public VatRate VatA { get; set; }
        public VatRate VatB { get; set; }
        public VatRate VatC { get; set; }
        public VatRate VatD { get; set; }
        public VatRate VatE { get; set; }
        public VatRate VatF { get; set; }
        public VatRate VatG { get; set; }
    }
}

namespace Dalbeno.FiscalDevices.EventLog
{
    /// <summary>
    /// The printer's log of what it was sent and what it answered.
    /// </summary>
    public class FiscalEventLog
    {
        public List<string> Events { get; } = new List<string>();
    }

    public static class EventLogExtensions
    {
        public static string DisplayText(this IEnumerable<string> events)
        {
            return string.Join("\r\n", events);
        }
    }
}

namespace Dalbeno.FiscalDevices
{
    /// <summary>
    /// A fiscal printer.
    /// </summary>
    public interface IFiscalPrinter
    {
        FiscalEventLog EventLog { get; }

        Models.FiscalPrinterSettings Settings { get; }

        System.Threading.Tasks.Task<FiscalPrinterResult<System.DateTime?>> GetDateAndTimeAsync();

        System.Threading.Tasks.Task<FiscalPrinterResult> SetDateAndTimeAsync(System.DateTime value);

        System.Threading.Tasks.Task<FiscalPrinterResult<Models.Header>> GetHeaderAsync();

        System.Threading.Tasks.Task<FiscalPrinterResult> SetHeaderAsync(Models.Header header);

        System.Threading.Tasks.Task<FiscalPrinterResult<Models.VatRatesSettings>> GetVatRatesAsync();

        System.Threading.Tasks.Task<FiscalPrinterResult> SetVatRatesAsync(Models.VatRatesSettings settings);

        System.Threading.Tasks.Task<FiscalPrinterResult<ConnectionStatus>> GetConnectionStatusAsync();
    }

    /// <summary>
    /// The outcome of one printer job and of each transmission it took.
    /// </summary>
    public class FiscalPrinterResult
    {
        public bool Succeeded { get; set; }

        public List<string> TransmissionResults { get; } = new List<string>();
    }

    /// <summary>
    /// The outcome of a printer job that reads a value.
    /// </summary>
    public class FiscalPrinterResult<T> : FiscalPrinterResult
    {
        public T Output { get; set; }
    }

    public class ConnectionStatus
    {
        public bool IsConnected { get; set; }
    }

    /// <summary>
    /// Creates the printer for the given settings. No device driver is here: every job fails with a
    /// transmission result that says so, and is written to the printer's event log.
    /// </summary>
    public static class FiscalPrinter
    {
        public static IFiscalPrinter Create(Models.FiscalPrinterSettings settings)
        {
            return new UnavailableFiscalPrinter(settings);
        }

        private sealed class UnavailableFiscalPrinter : IFiscalPrinter
        {
            public UnavailableFiscalPrinter(Models.FiscalPrinterSettings settings) { Settings = settings; }

            public FiscalEventLog EventLog { get; } = new FiscalEventLog();

            public Models.FiscalPrinterSettings Settings { get; }

            private System.Threading.Tasks.Task<R> Fail<R>(string job) where R : FiscalPrinterResult, new()
            {
                var result = new R();
                var text = string.Format("{0}: no fiscal printer driver ({1})", job, Settings?.Protocol);
                result.TransmissionResults.Add(text);
                EventLog.Events.Add(text);
                return System.Threading.Tasks.Task.FromResult(result);
            }

            public System.Threading.Tasks.Task<FiscalPrinterResult<System.DateTime?>> GetDateAndTimeAsync() => Fail<FiscalPrinterResult<System.DateTime?>>("GetDateAndTime");
            public System.Threading.Tasks.Task<FiscalPrinterResult> SetDateAndTimeAsync(System.DateTime value) => Fail<FiscalPrinterResult>("SetDateAndTime");
            public System.Threading.Tasks.Task<FiscalPrinterResult<Models.Header>> GetHeaderAsync() => Fail<FiscalPrinterResult<Models.Header>>("GetHeader");
            public System.Threading.Tasks.Task<FiscalPrinterResult> SetHeaderAsync(Models.Header header) => Fail<FiscalPrinterResult>("SetHeader");
            public System.Threading.Tasks.Task<FiscalPrinterResult<Models.VatRatesSettings>> GetVatRatesAsync() => Fail<FiscalPrinterResult<Models.VatRatesSettings>>("GetVatRates");
            public System.Threading.Tasks.Task<FiscalPrinterResult> SetVatRatesAsync(Models.VatRatesSettings settings) => Fail<FiscalPrinterResult>("SetVatRates");
            public System.Threading.Tasks.Task<FiscalPrinterResult<ConnectionStatus>> GetConnectionStatusAsync() => Fail<FiscalPrinterResult<ConnectionStatus>>("GetConnectionStatus");
        }
    }

    public static class FiscalPrinterResultExtensions
    {
        public static string GetFullDescription(this IEnumerable<string> transmissionResults)
        {
            return string.Join("\r\n", transmissionResults.Where(t => !string.IsNullOrEmpty(t)));
        }
    }
}
