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

    public enum ConnectionType
    {
        SerialPort,
        TcpIp
    }

    /// <summary>
    /// How the program talks to a printer.
    /// </summary>
    public class FiscalPrinterSettings
    {
        public FiscalPrinterProtocol Protocol { get; set; }

        public EncodingType EncodingType { get; set; }

        public PrinterPortSettings PrinterPortSettings { get; set; }
    }

    public class PrinterPortSettings
    {
        public ConnectionType ConnectionType { get; set; }

        public int Timeout { get; set; }

        public SerialPortSettings SerialPort { get; set; }

        public TcpIpSettings TcpIp { get; set; }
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
    }

    /// <summary>
    /// The outcome of one printer job and of each transmission it took.
    /// </summary>
    public class FiscalPrinterResult
    {
        public List<string> TransmissionResults { get; } = new List<string>();
    }

    public static class FiscalPrinterResultExtensions
    {
        public static string GetFullDescription(this IEnumerable<string> transmissionResults)
        {
            return string.Join("\r\n", transmissionResults.Where(t => !string.IsNullOrEmpty(t)));
        }
    }
}
