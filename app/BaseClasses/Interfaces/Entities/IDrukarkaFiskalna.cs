/*
 * Describes a fiscal printer's configuration: its identity, its connection kind, and separate USB
 * and TCP/IP settings for port or host, protocol, timeout and encoding. It also holds receipt
 * printing options and a VAT rate mapping, kept both as XML text and as a RateMappingList.
 */
using BaseClasses.Models.FiscalPrinter;
using Dalbeno.FiscalDevices.Models;
using System;
using System.IO.Ports;

namespace BaseClasses.Interfaces.Entities
{
    /// <summary>
    /// The values are 1 and 2; Serial and Tcp are aliases, so they compare equal to Usb and TcpIp,
    /// and ToString may return either name for the same value.
    /// </summary>
    public enum RodzajPolaczeniaDrukarkiFiskalnej
    {
        Usb = 1,
        TcpIp = 2,
        // The names the printer dialog uses.
        Serial = Usb,
        Tcp = TcpIp
    }

    public interface IDrukarkaFiskalna
    {
        int? ID { get; }

        Guid Guid { get; }

        string Nazwa { get; }

        RodzajPolaczeniaDrukarkiFiskalnej RodzajPolaczenia { get; }

        string UsbPort { get; }

        FiscalPrinterProtocol UsbProtokol { get; }

        int UsbTimeout { get; }

        EncodingType UsbKodowanie { get; }

        Handshake UsbHandshake { get; }

        string TcpHost { get; }

        int TcpPort { get; }

        FiscalPrinterProtocol TcpProtokol { get; }

        /// <summary>
        /// Unlike every other member of this interface, this one can also be set.
        /// </summary>
        int TcpTimeout { get; set; }

        EncodingType TcpKodowanie { get; }

        bool DrukujNipNabywcy { get; }

        bool DrukujNrSystemowy { get; }

        bool UzyjDowolnieDlugichNazwTowarow { get; }

        bool UzyjMapowaniaStawek { get; }

        string MapowanieStawekXml { get; }

        RateMappingList MapowanieStawek { get; }

        string Port { get; }

        string AdresIP { get; }

        FiscalPrinterProtocol Protokol { get; }

        int Timeout { get; }

        string TimeoutText { get; }

        EncodingType Kodowanie { get; }
    }
}
