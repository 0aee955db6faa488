/*
 * Holds the configuration of one fiscal printer, with separate USB and TCP settings, and maps it
 * to and from a database row. Read-only properties pick the USB or the TCP value by
 * RodzajPolaczenia, so callers read one port, protocol, timeout and encoding whatever the
 * connection type. The rate mapping is kept as a RateMappingList and stored as XML through
 * MapowanieStawekXml. UtworzDokument builds an instance from a row with fallback values for each
 * column and wraps any failure in RowConversionException, while WriteRow writes each field back,
 * with enums stored by name.
 */
using System;
using System.Data;
using System.IO.Ports;
using BaseClasses;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.FiscalPrinter;
using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
using Dalbeno.FiscalDevices.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.DrukarkiFiskalne
{
    /// <summary>
    /// Klasa stanowiąca reprezentację danych drukarki fiskalnej
    /// </summary>
    public class CDrukarkaFiskalna : IDrukarkaFiskalna
    {
        #region Pola składowe i właściwości

        /// <summary>
        /// Null means the printer has not been stored yet; WriteRow writes it as DBNull, and
        /// DrukarkaFiskalna then takes a new empty row instead of an existing one.
        /// </summary>
        public int? ID
        {
            get;
            set;
        }

        public Guid Guid
        {
            get;
            set;
        }

        public string Nazwa
        {
            get;
            set;
        }

        public RodzajPolaczeniaDrukarkiFiskalnej RodzajPolaczenia
        {
            get;
            set;
        }

        public string UsbPort
        {
            get;
            set;
        }

        public FiscalPrinterProtocol UsbProtokol
        {
            get;
            set;
        }

        /// <summary>
        /// Timeouts are in milliseconds, as the 20000 default marked 20s and the division in
        /// TimeoutText show.
        /// </summary>
        public int UsbTimeout
        {
            get;
            set;
        }

        public EncodingType UsbKodowanie
        {
            get;
            set;
        }

        /// <summary>
        /// Serial flow control from System.IO.Ports, stored by name like the other enums.
        /// </summary>
        public Handshake UsbHandshake
        {
            get;
            set;
        }

        public string TcpHost
        {
            get;
            set;
        }

        public int TcpPort
        {
            get;
            set;
        }

        public FiscalPrinterProtocol TcpProtokol
        {
            get;
            set;
        }

        public int TcpTimeout
        {
            get;
            set;
        }

        public EncodingType TcpKodowanie
        {
            get;
            set;
        }

        public bool DrukujNipNabywcy
        {
            get;
            set;
        }

        public bool DrukujNrSystemowy
        {
            get;
            set;
        }

        public bool UzyjDowolnieDlugichNazwTowarow
        {
            get;
            set;
        }

        public bool UzyjMapowaniaStawek
        {
            get;
            set;
        }

        /// <summary>
        /// The form stored in the database: the getter returns null when the list is null, and the
        /// setter replaces the whole list with whatever is parsed from the given XML.
        /// </summary>
        public string MapowanieStawekXml
        {
            get
            {
                return MapowanieStawek?.ToXml();
            }
            set
            {
                MapowanieStawek = RateMappingList.FromXml(value);
            }
        }

        /// <summary>
        /// Set to an empty list by the constructor; a row read by UtworzDokument replaces it
        /// through MapowanieStawekXml.
        /// </summary>
        public RateMappingList MapowanieStawek
        {
            get;
            set;
        }

        /// <summary>
        /// Empty for any connection type other than USB.
        /// </summary>
        public string Port
        {
            get
            {
                return RodzajPolaczenia == RodzajPolaczeniaDrukarkiFiskalnej.USB ? UsbPort : string.Empty;
            }
        }

        public string AdresIP
        {
            get
            {
                // Joins host and port, e.g. host fp and port 6001 give "fp:6001"; for USB it is
                // empty.
                return RodzajPolaczenia == RodzajPolaczeniaDrukarkiFiskalnej.USB ? string.Empty : $@"{TcpHost}:{TcpPort}";
            }
        }

        public FiscalPrinterProtocol Protokol
        {
            get
            {
                return RodzajPolaczenia == RodzajPolaczeniaDrukarkiFiskalnej.USB ? UsbProtokol : TcpProtokol;
            }
        }

        public int Timeout
        {
            get
            {
                return RodzajPolaczenia == RodzajPolaczeniaDrukarkiFiskalnej.USB ? UsbTimeout : TcpTimeout;
            }
        }

        public string TimeoutText
        {
            get
            {
                // Integer division truncates, so 20000 gives "20s" and 15500 gives "15s".
                return $@"{Timeout / 1000}s";
            }
        }

        public EncodingType Kodowanie
        {
            get
            {
                return RodzajPolaczenia == RodzajPolaczeniaDrukarkiFiskalnej.USB ? UsbKodowanie : TcpKodowanie;
            }
        }

        #endregion

        #region Ctor

        /// <summary>
        /// Defaults for a new printer: USB on COM1, 20 s timeouts and Windows1250 encoding. These
        /// differ from the fallbacks in UtworzDokument (15 s, Utf8), so a new printer and a row
        /// with empty columns don't get the same settings.
        /// </summary>
        public CDrukarkaFiskalna()
        {
            RodzajPolaczenia = RodzajPolaczeniaDrukarkiFiskalnej.USB;
            UsbPort = "COM1";
            UsbProtokol = FiscalPrinterProtocol.Dalbeno;
            UsbTimeout = 20000; // 20s
            UsbKodowanie = EncodingType.Windows1250;
            UsbHandshake = Handshake.None;
            TcpProtokol = FiscalPrinterProtocol.Dalbeno;
            TcpTimeout = 20000; // 20s
            TcpKodowanie = EncodingType.Windows1250;
            MapowanieStawek = new RateMappingList();
        }
        #endregion        

        #region Overridable methods

        /// <summary>
        /// Every column goes through a helper with its own fallback; any exception on the way, for
        /// instance a missing column, is rethrown with the row attached.
        /// </summary>
        public static CDrukarkaFiskalna UtworzDokument(DataRow row)
        {
            try
            {
                return new CDrukarkaFiskalna()
                {
                    //Pole                                              //Wartość                                       //Nazwa kolumny         //Tabela

                    ID = DataGettingHelper.ToInt(row[CBDrukarkiFiskalneWiersze.NagId]),                                     //NagId                 //DrukarkiFiskalne
                    Guid = DataGettingHelper.ToGuidOrEmpty(row[CBDrukarkiFiskalneWiersze.NagGuid]),                         //NagGuid               //DrukarkiFiskalne
                    Nazwa = DataGettingHelper.ToString(row[CBDrukarkiFiskalneWiersze.NagNazwa], string.Empty),              //NagNazwa              //DrukarkiFiskalne
                    DrukujNipNabywcy = DataGettingHelper.ToBool(row[CBDrukarkiFiskalneWiersze.DrukujNipNabywcy], false),    //DrukujNipNabywcy      //DrukarkiFiskalne
                    DrukujNrSystemowy = DataGettingHelper.ToBool(row[CBDrukarkiFiskalneWiersze.NagDrukujNrSystemowy], false),    //NagDrukujNrSystemowy  //DrukarkiFiskalne
                    UzyjDowolnieDlugichNazwTowarow = DataGettingHelper.ToBool(row[CBDrukarkiFiskalneWiersze.NagDowolnieDlugiNazwy], false),   //NagDowolnieDlugiNazwy //DrukarkiFiskalne
                    UzyjMapowaniaStawek = DataGettingHelper.ToBool(row[CBDrukarkiFiskalneWiersze.NagUzywajMapowaniaStawek], false),         //NagUzywajMapowaniaStawek //DrukarkiFiskalne
                    MapowanieStawekXml = DataGettingHelper.ToString(row[CBDrukarkiFiskalneWiersze.NagMapowanieStawek], null),    //NagMapowanieStawek    //DrukarkiFiskalne

                    RodzajPolaczenia = EnumHelper.ToEnum<RodzajPolaczeniaDrukarkiFiskalnej>(DataGettingHelper.ToString(row[CBDrukarkiFiskalneWiersze.NagRodzajPolaczenia]), RodzajPolaczeniaDrukarkiFiskalnej.USB),
                    UsbPort = DataGettingHelper.ToString(row[CBDrukarkiFiskalneWiersze.NagUsbPort]),
                    UsbTimeout = DataGettingHelper.ToInt(row[CBDrukarkiFiskalneWiersze.NagUsbTimeout], 15 * 1000),
                    UsbProtokol = EnumHelper.ToEnum(DataGettingHelper.ToString(row[CBDrukarkiFiskalneWiersze.NagUsbProtokol]), FiscalPrinterProtocol.Dalbeno),
                    UsbHandshake = EnumHelper.ToEnum(DataGettingHelper.ToString(row[CBDrukarkiFiskalneWiersze.NagUsbHandshake]), Handshake.None),
                    UsbKodowanie = EnumHelper.ToEnum(DataGettingHelper.ToString(row[CBDrukarkiFiskalneWiersze.NagUsbKodowanie]), EncodingType.Utf8),
                    TcpHost = DataGettingHelper.ToString(row[CBDrukarkiFiskalneWiersze.NagTcpHost], string.Empty),
                    TcpPort = DataGettingHelper.ToInt(row[CBDrukarkiFiskalneWiersze.NagTcpPort], 0),
                    TcpTimeout = DataGettingHelper.ToInt(row[CBDrukarkiFiskalneWiersze.NagTcpTimeout], 15 * 1000),
                    TcpProtokol = EnumHelper.ToEnum(DataGettingHelper.ToString(row[CBDrukarkiFiskalneWiersze.NagTcpProtokol]), FiscalPrinterProtocol.Dalbeno),
                    TcpKodowanie = EnumHelper.ToEnum(DataGettingHelper.ToString(row[CBDrukarkiFiskalneWiersze.NagTcpKodowanie]), EncodingType.Utf8),

                };
            }
            catch (Exception ex)
            {
                throw RowConversionException.GetException(row, ex);
            }
        }

        public static void WriteRow(CDrukarkaFiskalna drukarka, DataRow row)
        {
            // A null ID becomes DBNull, the same as the rate mapping XML when the list is null.
            row[CBDrukarkiFiskalneWiersze.NagId] = drukarka.ID.ValueOrDBNull();
            row[CBDrukarkiFiskalneWiersze.NagGuid] = drukarka.Guid;
            row[CBDrukarkiFiskalneWiersze.NagNazwa] = drukarka.Nazwa;
            row[CBDrukarkiFiskalneWiersze.DrukujNipNabywcy] = drukarka.DrukujNipNabywcy;
            row[CBDrukarkiFiskalneWiersze.NagDrukujNrSystemowy] = drukarka.DrukujNrSystemowy;
            row[CBDrukarkiFiskalneWiersze.NagDowolnieDlugiNazwy] = drukarka.UzyjDowolnieDlugichNazwTowarow;
            row[CBDrukarkiFiskalneWiersze.NagUzywajMapowaniaStawek] = drukarka.UzyjMapowaniaStawek;
            row[CBDrukarkiFiskalneWiersze.NagMapowanieStawek] = drukarka.MapowanieStawekXml.ValueOrDBNull();

            // Enums are written as their names, which UtworzDokument parses back, so renaming an
            // enum member stops stored values from matching it.
            row[CBDrukarkiFiskalneWiersze.NagRodzajPolaczenia] = drukarka.RodzajPolaczenia.ToString();

            row[CBDrukarkiFiskalneWiersze.NagUsbPort] = drukarka.UsbPort;
            row[CBDrukarkiFiskalneWiersze.NagUsbProtokol] = drukarka.UsbProtokol.ToString();
            row[CBDrukarkiFiskalneWiersze.NagUsbTimeout] = drukarka.UsbTimeout;
            row[CBDrukarkiFiskalneWiersze.NagUsbKodowanie] = drukarka.UsbKodowanie.ToString();
            row[CBDrukarkiFiskalneWiersze.NagUsbHandshake] = drukarka.UsbHandshake.ToString();

            row[CBDrukarkiFiskalneWiersze.NagTcpHost] = drukarka.TcpHost;
            row[CBDrukarkiFiskalneWiersze.NagTcpPort] = drukarka.TcpPort;
            row[CBDrukarkiFiskalneWiersze.NagTcpProtokol] = drukarka.TcpProtokol.ToString();
            row[CBDrukarkiFiskalneWiersze.NagTcpKodowanie] = drukarka.TcpKodowanie.ToString();
            row[CBDrukarkiFiskalneWiersze.NagTcpTimeout] = drukarka.TcpTimeout;
            // The block flag is cleared on every write.
            row[CBDrukarkiFiskalneWiersze.NagBlokada] = false;
        }
        #endregion
    }
}
