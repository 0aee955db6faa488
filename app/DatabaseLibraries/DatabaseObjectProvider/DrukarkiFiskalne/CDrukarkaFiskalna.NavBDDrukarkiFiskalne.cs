/*
 * Holds the configuration record of one fiscal printer, with separate settings for a USB (serial
 * port) connection and a TCP connection. RodzajPolaczenia selects between them. The shortcut
 * properties (Port, AdresIP, Protokol, Timeout, Kodowanie) return the USB value when it is Usb and
 * the TCP value for any other kind. UtworzDokument builds an instance from a table row, using a
 * fallback per column and wrapping any conversion failure in RowConversionException. WriteRow
 * writes every setting back, storing enums as their names. The rate mapping list is kept as an
 * object and stored as XML through MapowanieStawekXml.
 */
using System.Data;
using System.IO.Ports;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.FiscalPrinter;
using Dalbeno.FiscalDevices.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.DrukarkiFiskalne
{
	/// <summary>
	/// Klasa reprezentująca rekord drukarki fiskalnej.
	/// </summary>	
    public class CDrukarkaFiskalna : IDrukarkaFiskalna
	{
		#region Fields

        /// <summary>
        /// Null for a printer not stored yet; DrukarkaFiskalna.ZapiszDrukarkeFiskalna checks
        /// HasValue to choose between updating the existing row and creating a new one.
        /// </summary>
        private int? _id;
        private System.Guid _guid;
        private string _nazwa;
        /// <summary>
        /// Selects whether the shortcut properties report the USB or the TCP settings.
        /// </summary>
        private RodzajPolaczeniaDrukarkiFiskalnej _rodzajPolaczenia;
        /// <summary>
        /// Serial port name; the constructor sets COM4.
        /// </summary>
        private string _usbPort;
        private FiscalPrinterProtocol _usbProtokol;
        /// <summary>
        /// Milliseconds, as TimeoutText divides Timeout by 1000 to show seconds.
        /// </summary>
        private int _usbTimeout;
        private EncodingType _usbKodowanie;
        /// <summary>
        /// Flow control from System.IO.Ports, stored by member name.
        /// </summary>
        private Handshake _usbHandshake;
        private string _tcpHost;
        private int _tcpPort;
        private FiscalPrinterProtocol _tcpProtokol;
        private int _tcpTimeout;
        private EncodingType _tcpKodowanie;
        /// <summary>
        /// Rate mapping list; persisted only through its XML form in MapowanieStawekXml.
        /// </summary>
        private RateMappingList _mapowanieStawek;
        private bool _drukujNipNabywcy;
        private bool _drukujNrSystemowy;
        private bool _uzyjDowolnieDlugichNazwTowarow;
        /// <summary>
        /// Flag stored next to the list; the list itself is kept whether the flag is on or off.
        /// </summary>
        private bool _uzyjMapowaniaStawek;

        #endregion

        #region Properties

        /// <summary>
        /// Identyfikator wzorca drukarki fiskalnej.
        /// </summary>
        public int? ID
        {
            get
			{
				return this._id;
			}
            set
			{
				this._id=value;
			}
        }

        /// <summary>
        /// Globalny identyfikator drukarki fiskalnej.
        /// </summary>
        public System.Guid Guid
        {
            get
			{
				return this._guid;
			}
            set
			{
				this._guid=value;
			}
        }

        /// <summary>
        /// Dowolna nazwa opisująca daną drukarkę fiskalną. Służy tylko do celów informacyjnych.
        /// </summary>
        public string Nazwa
        {
            get
			{
				return this._nazwa;
			}
            set
			{
				this._nazwa=value;
			}
        }

        /// <summary>
        /// Wskazuje jaki rodzaj połączenia ma zostać wykorzystany.
        /// </summary>
        public RodzajPolaczeniaDrukarkiFiskalnej RodzajPolaczenia
        {
            get
			{
				return this._rodzajPolaczenia;
			}
            set
			{
				this._rodzajPolaczenia=value;
			}
        }

        /// <summary>
        /// Port połączeniowy dla rodzaju połączenia USB.
        /// </summary>
        public string UsbPort
        {
            get
			{
				return this._usbPort;
			}
            set
			{
				this._usbPort=value;
			}
        }

        /// <summary>
        /// Protokół dla rodzaju połączenia USB.
        /// </summary>
        public FiscalPrinterProtocol UsbProtokol
        {
            get
			{
				return this._usbProtokol;
			}
            set
			{
				this._usbProtokol=value;
			}
        }

        /// <summary>
        /// Timeout dla rodzaj połączenia USB.
        /// </summary>
        public int UsbTimeout
        {
            get
			{
				return this._usbTimeout;
			}
            set
			{
				this._usbTimeout=value;
			}
        }
        
        /// <summary>
        /// Rodzaj kodowania połączenia.
        /// </summary>
        public EncodingType UsbKodowanie
        {
            get
            {
                return this._usbKodowanie;
            }
            set
            {
                this._usbKodowanie = value;
            }
        }

        /// <summary>
        /// Handschake.
        /// </summary>
        public Handshake UsbHandshake
        {
            get
			{
				return this._usbHandshake;
			}
            set
			{
				this._usbHandshake=value;
			}
        }

        /// <summary>
        /// Adres IP.
        /// </summary>
        public string TcpHost
        {
            get
            {
                return this._tcpHost;
            }
            set
            {
                this._tcpHost = value;
            }
        }

        /// <summary>
        /// Numer portu drukarki.
        /// </summary>
        public int TcpPort
        {
            get
            {
                return this._tcpPort;
            }
            set
            {
                this._tcpPort = value;
            }
        }

        /// <summary>
        /// Protokół dla rodzaju połączenia TCP/IP.
        /// </summary>
        public FiscalPrinterProtocol TcpProtokol
        {
            get
            {
                return this._tcpProtokol;
            }
            set
            {
                this._tcpProtokol = value;
            }
        }

        /// <summary>
        /// Timeout dla rodzaju połączenia TCP/IP.
        /// </summary>
        public int TcpTimeout
        {
            get
            {
                return this._tcpTimeout;
            }
            set
            {
                this._tcpTimeout = value;
            }
        }

        /// <summary>
        /// Rodzaj kodowania połączenia.
        /// </summary>
        public EncodingType TcpKodowanie
        {
            get
            {
                return this._tcpKodowanie;
            }
            set
            {
                this._tcpKodowanie = value;
            }
        }

        /// <summary>
        /// Ustawia czy drukować NIP nabywcy na wydrukowanej paragonie.
        /// </summary>
        public bool DrukujNipNabywcy
        {
            get
            {
                return _drukujNipNabywcy;
            }
            set
            {
                _drukujNipNabywcy = value;
            }
        }

        /// <summary>
        /// Ustawia czy drukować system identyfikacji transakcji (SI).
        /// </summary>
        public bool DrukujNrSystemowy
        {
            get
            {
                return _drukujNrSystemowy;
            }
            set
            {
                _drukujNrSystemowy = value;
            }
        }

        /// <summary>
        /// Ustawia czy wysyłać do drukarki długie nazwy towarów.
        /// </summary>
        public bool UzyjDowolnieDlugichNazwTowarow
        {
            get
            {
                return _uzyjDowolnieDlugichNazwTowarow;
            }
            set
            {
                _uzyjDowolnieDlugichNazwTowarow = value;
            }
        }

        /// <summary>
        /// Ustawia czy włączyć mapowanie stawek.
        /// </summary>
        public bool UzyjMapowaniaStawek
        {
            get
            {
                return _uzyjMapowaniaStawek;
            }
            set
            {
                _uzyjMapowaniaStawek = value;
            }
        }

        /// <summary>
        /// Formatka XML listy mapowania stawek.
        /// </summary>
        public string MapowanieStawekXml
        {
            get
            {
                // Yields null when the list is null, otherwise the list serialized to XML.
                return MapowanieStawek?.ToXml();
            }
            set
            {
                // Replaces the whole list with the one parsed from the given XML; UtworzDokument
                // passes null as the fallback when the column is empty.
                MapowanieStawek = RateMappingList.FromXml(value);
            }
        }

        /// <summary>
        /// Lista mapowań stawek.
        /// </summary>
        public RateMappingList MapowanieStawek
        {
            // Can also be replaced directly; a null list makes MapowanieStawekXml null, which
            // WriteRow then hands to ValueOrDBNull.
            get { return _mapowanieStawek; }
            set { _mapowanieStawek = value; }
        }

        // Właściwości poniżej służą jako skróty dla obsługi wyświetlenia informacji z drukarki fiskalnej.

        /// <summary>
        /// Port połączeniowy dla rodzaju połączenia - Usb.
        /// </summary>
        public string Port
        {
            // Port is empty unless the kind is Usb. The shortcuts below test for != Usb, so every
            // non-USB kind reports TCP values. Example: with TcpPort 9100, AdresIP ends in
            // ":9100". With TcpTimeout 15000, Timeout is 15000 and TimeoutText is "15 s"; integer
            // division turns 1500 into "1 s".
            get { return RodzajPolaczenia == RodzajPolaczeniaDrukarkiFiskalnej.Usb ? UsbPort : string.Empty; }
        }

        /// <summary>
        /// Adres IP połączenia - DostepnyTCP
        /// </summary>
        public string AdresIP => (RodzajPolaczenia != RodzajPolaczeniaDrukarkiFiskalnej.Usb
            ? $"{TcpHost}:{TcpPort}"
            : string.Empty);

        /// <summary>
        /// Protokół połączenia - DostepnyTCP lub DostępnyUSB
        /// </summary>
        public FiscalPrinterProtocol Protokol => RodzajPolaczenia != RodzajPolaczeniaDrukarkiFiskalnej.Usb
            ? TcpProtokol
            : UsbProtokol;

        /// <summary>
        /// Timeout połączenia - DostepnyTCP lub DostepnyUSB
        /// </summary>
        public int Timeout => RodzajPolaczenia != RodzajPolaczeniaDrukarkiFiskalnej.Usb ? TcpTimeout : UsbTimeout;

        /// <summary>
        /// Reprezentacja timeoutu w sekundach.
        /// </summary>
        public string TimeoutText => $"{Timeout / 1000} s";

        /// <summary>
        /// Rodzaj kodowania połączenia.
        /// </summary>
        public EncodingType Kodowanie => RodzajPolaczenia != RodzajPolaczeniaDrukarkiFiskalnej.Usb ? TcpKodowanie : UsbKodowanie;

		#endregion

        /// <summary>
        /// Konstruktor wzorca drukarki fiskalnej
        /// </summary>
        public CDrukarkaFiskalna() {
            // Defaults for a new printer: USB on COM4 with the ProtokolOpen protocol and no
            // handshake.
            this.RodzajPolaczenia = RodzajPolaczeniaDrukarkiFiskalnej.Usb;
            this.UsbPort = "COM4";
            this.UsbProtokol = FiscalPrinterProtocol.ProtokolOpen;
            // 20000 ms, while UtworzDokument falls back to 15000 when a timeout column is empty.
            this.UsbTimeout = 20000;
            // The default enum value, which is not necessarily the Windows1250 fallback that
            // UtworzDokument uses.
            this.UsbKodowanie = default(EncodingType);
            this.UsbHandshake = Handshake.None;
            this.TcpProtokol = FiscalPrinterProtocol.ProtokolOpen;
            this.TcpTimeout = 20000;
            this.TcpKodowanie = default(EncodingType);
            // An empty list, so MapowanieStawekXml gives the XML of an empty list rather than
            // null.
            this.MapowanieStawek = new RateMappingList();
        }

		#region Methods

        /// <summary>
        /// Tworzy wzorzec drukarki fiskalnej.
        /// </summary>
        /// <param name="row">Wiersz danych z tabeli drukarkifiskalne</param>
        public static CDrukarkaFiskalna UtworzDokument(DataRow row)
		{
            // Any failure while converting any column is caught and rethrown below with the row
            // attached.
            try
            {
                // The constructor runs first, but the initializer assigns every field, so no
                // constructor default survives. Setting MapowanieStawekXml replaces the
                // constructor's empty list with the parsed one. Enum columns are stored as names
                // and converted back with the given fallback, for example Usb for the connection
                // kind and ProtokolOpen for the protocols.
                return new CDrukarkaFiskalna()
                {
                    ID = DataGettingHelper.ToInt(row[NavBDDrukarkiFiskalne.KColId]),
                    Guid = DataGettingHelper.ToGuidOrEmpty(row[NavBDDrukarkiFiskalne.KColGuid]),
                    Nazwa = DataGettingHelper.ToString(row[NavBDDrukarkiFiskalne.KColNazwa], string.Empty),
                    DrukujNipNabywcy = DataGettingHelper.ToBool(row[NavBDDrukarkiFiskalne.KColDrukujNipNabywcy], false),
                    DrukujNrSystemowy = DataGettingHelper.ToBool(row[NavBDDrukarkiFiskalne.KColDrukujNrSystemowy], false),
                    UzyjDowolnieDlugichNazwTowarow = DataGettingHelper.ToBool(row[NavBDDrukarkiFiskalne.KColUzyjDowolnieDlugichNazwTowarow], false),
                    UzyjMapowaniaStawek = DataGettingHelper.ToBool(row[NavBDDrukarkiFiskalne.KColUzyjMapowaniaStawek], false),
                    MapowanieStawekXml = DataGettingHelper.ToString(row[NavBDDrukarkiFiskalne.KColMapowanieStawek], null),

                    RodzajPolaczenia = EnumHelper.ToEnum(DataGettingHelper.ToString(row[NavBDDrukarkiFiskalne.KColRodzajPolaczenia]), RodzajPolaczeniaDrukarkiFiskalnej.Usb),
                    UsbPort = DataGettingHelper.ToString(row[NavBDDrukarkiFiskalne.KColUsbPort]),
                    UsbTimeout = DataGettingHelper.ToInt(row[NavBDDrukarkiFiskalne.KColUsbTimeout], 15000),
                    UsbProtokol = EnumHelper.ToEnum(DataGettingHelper.ToString(row[NavBDDrukarkiFiskalne.KColUsbProtokol]), FiscalPrinterProtocol.ProtokolOpen),
                    UsbHandshake = EnumHelper.ToEnum(DataGettingHelper.ToString(row[NavBDDrukarkiFiskalne.KColUsbHandshake]), Handshake.None),
                    UsbKodowanie = EnumHelper.ToEnum(DataGettingHelper.ToString(row[NavBDDrukarkiFiskalne.KColUsbKodowanie]), EncodingType.Windows1250),

                    TcpHost = DataGettingHelper.ToString(row[NavBDDrukarkiFiskalne.KColTcpHost], string.Empty),
                    TcpPort = DataGettingHelper.ToInt(row[NavBDDrukarkiFiskalne.KColTcpPort], 0),
                    TcpTimeout = DataGettingHelper.ToInt(row[NavBDDrukarkiFiskalne.KColTcpTimeout], 15000),
                    TcpProtokol = EnumHelper.ToEnum(DataGettingHelper.ToString(row[NavBDDrukarkiFiskalne.KColTcpProtokol]), FiscalPrinterProtocol.ProtokolOpen),
                    TcpKodowanie = EnumHelper.ToEnum(DataGettingHelper.ToString(row[NavBDDrukarkiFiskalne.KColTcpKodowanie]), EncodingType.Windows1250)
                };
            }
            catch (System.Exception ex)
            {
                // The original exception is passed together with the row into
                // RowConversionException.GetException, and its result is thrown.
                throw BaseClasses.RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Zapisuje dane wzorca drukarki w wierszu danych.
        /// </summary>
        /// <param name="drukarka">Drukarka fiskalna, która posłuży jako źródło danych</param>
        /// <param name="row">Wiersz danych z tabeli drukarkifiskalne, który zostanie zmodyfikowany</param>
        public static void WriteRow(CDrukarkaFiskalna drukarka, DataRow row)
		{
            // The nullable ID goes through ValueOrDBNull instead of being written directly.
            row[NavBDDrukarkiFiskalne.KColId] = SklepPS.DBNullHelpers.ValueOrDBNull(drukarka.ID);
            row[NavBDDrukarkiFiskalne.KColGuid] = drukarka.Guid;
            row[NavBDDrukarkiFiskalne.KColNazwa] = drukarka.Nazwa;
            row[NavBDDrukarkiFiskalne.KColDrukujNipNabywcy] = drukarka.DrukujNipNabywcy;
            row[NavBDDrukarkiFiskalne.KColDrukujNrSystemowy] = drukarka.DrukujNrSystemowy;
            row[NavBDDrukarkiFiskalne.KColUzyjDowolnieDlugichNazwTowarow] = drukarka.UzyjDowolnieDlugichNazwTowarow;
            row[NavBDDrukarkiFiskalne.KColUzyjMapowaniaStawek] = drukarka.UzyjMapowaniaStawek;
            // The XML is null when the list is null, so it also goes through ValueOrDBNull.
            row[NavBDDrukarkiFiskalne.KColMapowanieStawek] = SklepPS.DBNullHelpers.ValueOrDBNull(drukarka.MapowanieStawekXml);
            // Enums are written with ToString, which gives the member names that UtworzDokument
            // converts back with EnumHelper.ToEnum.
            row[NavBDDrukarkiFiskalne.KColRodzajPolaczenia] = drukarka.RodzajPolaczenia.ToString();
            row[NavBDDrukarkiFiskalne.KColUsbPort] = drukarka.UsbPort;
            row[NavBDDrukarkiFiskalne.KColUsbProtokol] = drukarka.UsbProtokol.ToString();
            // Timeouts are stored as raw milliseconds, for example 20000 for a new printer.
            row[NavBDDrukarkiFiskalne.KColUsbTimeout] = drukarka.UsbTimeout;
            row[NavBDDrukarkiFiskalne.KColUsbKodowanie] = drukarka.UsbKodowanie.ToString();
            row[NavBDDrukarkiFiskalne.KColUsbHandshake] = drukarka.UsbHandshake.ToString();
            row[NavBDDrukarkiFiskalne.KColTcpHost] = drukarka.TcpHost;
            row[NavBDDrukarkiFiskalne.KColTcpPort] = drukarka.TcpPort;
            row[NavBDDrukarkiFiskalne.KColTcpProtokol] = drukarka.TcpProtokol.ToString();
            row[NavBDDrukarkiFiskalne.KColTcpKodowanie] = drukarka.TcpKodowanie.ToString();
            row[NavBDDrukarkiFiskalne.KColTcpTimeout] = drukarka.TcpTimeout;

            // Every write clears the deleted flag, including for a row that was marked deleted
            // before.
            row[NavBDDrukarkiFiskalne.KColUsunety] = false;
        }
		#endregion
    }
}
