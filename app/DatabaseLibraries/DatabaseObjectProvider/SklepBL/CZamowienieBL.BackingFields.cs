/*
 * Represents a shop order as a numbered sales document built on DokumentKupnaSprzedazyBase, and
 * converts it to and from a DataRow. The constructor tags every instance with the
 * SklepBLZamowienie document kind and the shorthand "Z". UtworzDokument then fills both the fields
 * declared here and inherited ones such as IDPodmiotu, NrDokumentu and Guid, and WriteRow copies
 * them back into a row. Two computed properties, CzyOplacone and Uwagi, derive payment state and a
 * note text from the loaded values. DajOpcjeNumeracji hands the subject and numbering line to the
 * numbering options factory.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.SklepBL
{

    using BaseClasses;
    using BaseClasses.Enums;
    using BaseClasses.Helpers;
    using BaseClasses.Interfaces.Entities;
    using BaseClasses.Models;
    using DatabaseLibraries.DatabaseObjectProvider.SklepPS;
    using System;
    using System.Data;

    public class CZamowienieBL : DokumentKupnaSprzedazyBase,            // muszę mieć tu IDPodmiotu (Podmiot, na którym robione transakcje)
                                          IDokumentNumerowany
    {
        #region Field declarations
        int _baseLinkerId = default(int);
        DateTime _dataUtworzenia = default(DateTime);
        int? _idFaktury = default(int?);
        int _idPracownika = default(int);
        int? _idProformy = default(int?);
        int? _idRachunku = default(int?);
        int? _idZamowienia = default(int?);
        int? _idStatusuZamowienia = default(int?);
        bool _fakturaPrzeslanaDoBL = default(bool);
        bool _liczOdCenBrutto = default(bool);
        decimal _wartoscBrutto = default(decimal);
        decimal _wartoscNetto = default(decimal);
        decimal _zaplacono = default(decimal);
        string _sposobZaplaty = default(string);
        string _sposobDostawy = default(string);
        DateTime? _dataWysylki = default(DateTime?);
        string _nrReferencyjny = default(string);
        string _uzytkownik = default(string);
        bool _usuniety = default(bool);
        #endregion

        #region Constructor
        public CZamowienieBL()
        {
            // Set here rather than in UtworzDokument, so both freshly created and loaded orders
            // carry the same document kind.
            RodzajDokumentu = RodzajDokumentu.SklepBLZamowienie;
            RodzajDokumentuSkrot = "Z";
        }
        #endregion

        #region Properties
        
        public int BaseLinkerId {
			get { return _baseLinkerId; }
			set { _baseLinkerId = value; }
		}
        public DateTime DataUtworzenia {
			get { return _dataUtworzenia; }
			set { _dataUtworzenia = value; }
		}
        public int? IDFaktury {
			get { return _idFaktury; }
			set { _idFaktury = value; }
		}
        public int IDPracownika {
			get { return _idPracownika; }
			set { _idPracownika = value; }
		}
        public int? IDProformy {
			get { return _idProformy; }
			set { _idProformy = value; }
		}
        public int? IDRachunku {
			get { return _idRachunku; }
			set { _idRachunku = value; }
		}
        public int? IDZamowienia {
			get { return _idZamowienia; }
			set { _idZamowienia = value; }
		}
        public int? IDStatusuZamowienia {
			get { return _idStatusuZamowienia; }
			set { _idStatusuZamowienia = value; }
		}
        public bool FakturaPrzeslanaDoBL {
			get { return _fakturaPrzeslanaDoBL; }
			set { _fakturaPrzeslanaDoBL = value; }
		}
        public bool LiczOdCenBrutto {
			get { return _liczOdCenBrutto; }
			set { _liczOdCenBrutto = value; }
		}
        public decimal WartoscBrutto {
			get { return _wartoscBrutto; }
			set { _wartoscBrutto = value; }
		}
        public decimal WartoscNetto {
			get { return _wartoscNetto; }
			set { _wartoscNetto = value; }
		}
        public decimal Zaplacono {
			get { return _zaplacono; }
			set { _zaplacono = value; }
		}
        public string SposobZaplaty {
			get { return _sposobZaplaty; }
			set { _sposobZaplaty = value; }
		}
        public string SposobDostawy {
			get { return _sposobDostawy; }
			set { _sposobDostawy = value; }
		}
        public DateTime? DataWysylki {
			get { return _dataWysylki; }
			set { _dataWysylki = value; }
		}
        public string NrReferencyjny {
			get { return _nrReferencyjny; }
			set { _nrReferencyjny = value; }
		}
        public string Uzytkownik {
			get { return _uzytkownik; }
			set { _uzytkownik = value; }
		}
        public bool Usuniety {
			get { return _usuniety; }
			set { _usuniety = value; }
		}
        /// <summary>
        /// Compares paid against gross value with &gt;=, so overpayment counts as paid, and an
        /// order with WartoscBrutto 0 and nothing paid also counts as paid; e.g. Zaplacono 99.99
        /// against 100 gives false.
        /// </summary>
        public bool CzyOplacone {
            get {
                return Zaplacono >= WartoscBrutto;
            }
        }

        /// <summary>
        /// Builds a note from the document number and BaseLinkerId separated by CRLF, adding the
        /// reference line only when NrReferencyjny has non-whitespace text; e.g. NrDokumentu "Z/5",
        /// BaseLinkerId 123 and no reference give two lines, the second ending in "#123".
        /// </summary>
        public string Uwagi {
            get {
                if(String.IsNullOrWhiteSpace(NrReferencyjny))
                    return string.Format("{0}\r\nZamówienie BL: #{1}", NrDokumentu, this.BaseLinkerId);
                else return string.Format("{0}\r\nZamówienie BL: #{1}\r\nNr Referencyjny: {2}", NrDokumentu, this.BaseLinkerId, NrReferencyjny);
            }
        }

        bool _prosbaOFakture = default(bool);
        public bool ProsbaOFakture {
            get => _prosbaOFakture;
            set => _prosbaOFakture = value;
        }
        #endregion

        #region Load From Row (konwersja)
        public static CZamowienieBL UtworzDokument(DataRow row)
        {
            try
            {
                CZamowienieBL obj = new CZamowienieBL();

                // ID goes through the non-nullable ToInt, while IDKontrahenta and IDPracownika
                // pass 0 as the second argument and the optional references use ToNullableInt, so
                // only the latter can come back as null.
                obj.ID                           = DataGettingHelper.ToInt(row["ID"]);
                obj.BaseLinkerId                 = DataGettingHelper.ToInt(row["BaseLinkerId"], 0);
                // Inherited members such as IDPodmiotu are filled here too; DajOpcjeNumeracji
                // later depends on IDPodmiotu.
                obj.IDPodmiotu                   = DataGettingHelper.ToInt(row["IDPodmiotu"]);
                obj.IDKontrahenta                = DataGettingHelper.ToInt(row["IDKontrahenta"], 0);
                obj.IDOdbiorcy                   = DataGettingHelper.ToNullableInt(row["IDOdbiorcy"]);
                obj.IDPracownika                 = DataGettingHelper.ToInt(row["IDPracownika"], 0);                
                obj.IDRachunku                   = DataGettingHelper.ToNullableInt(row["IDRachunku"]);
                obj.IDProformy                   = DataGettingHelper.ToNullableInt(row["IDProformy"]);
                obj.IDFaktury                    = DataGettingHelper.ToNullableInt(row["IDFaktury"]);
                obj.IDZamowienia                 = DataGettingHelper.ToNullableInt(row["IDZamowienia"]);
                obj.FakturaPrzeslanaDoBL         = DataGettingHelper.ToBool(row["FakturaPrzeslanaDoBL"]);

                obj.IDFlagi                      = DataGettingHelper.ToNullableInt(row["IDFlagi"]);
                obj.IDStatusuZamowienia          = DataGettingHelper.ToNullableInt(row["IDStatusuZamowienia"]);

                // Guid and GuidLiniiNumeracji are both read with null as the helper's second
                // argument.
                obj.Guid                         = DataGettingHelper.ToGuid(row["Guid"], null);
                obj.DataUtworzenia               = DataGettingHelper.ToDateTime(row["DataUtworzenia"]);

                obj.NrDokumentu                  = DataGettingHelper.ToString(row["NrDokumentu"]);
                obj.FormatNumeru                 = DataGettingHelper.ToString(row["FormatNumeru"]);
                obj.NrOstatniGMR                 = DataGettingHelper.ToLong(row["NrOstatniGMR"]);

                obj.Informacje                   = DataGettingHelper.ToString(row["Informacje"]);
                
                obj.WartoscNetto                 = DataGettingHelper.ToDecimal(row["WartoscNetto"]);
                obj.WartoscBrutto                = DataGettingHelper.ToDecimal(row["WartoscBrutto"]);
                // The paid amount is read from, and written back to, the ZaplaconoPrzelewow
                // column, not a column named Zaplacono.
                obj.Zaplacono                    = DataGettingHelper.ToDecimal(row["ZaplaconoPrzelewow"]);
                // "PLN" is passed as the helper's second argument for the currency symbol.
                obj.WalutaSymbol                 = DataGettingHelper.ToString(row["WalutaSymbol"], "PLN");

                obj.Usuniety                     = DataGettingHelper.ToBool(row["Usuniety"]);
                obj.LiczOdCenBrutto              = DataGettingHelper.ToBool(row["LiczOdCenBrutto"]);

                obj.NabywcaNazwa                 = DataGettingHelper.ToString(row["NabywcaNazwa"]);
                obj.NabywcaAdres                 = DataGettingHelper.ToString(row["NabywcaAdres"]);
                obj.NabywcaNIP                   = DataGettingHelper.ToString(row["NabywcaNIP"]);

                obj.DokumentWydrukowany          = DataGettingHelper.ToBool(row["DokumentWydrukowany"]);
                obj.DokumentWyslanyMailem        = DataGettingHelper.ToBool(row["DokumentWyslanyMailem"]);
                // DokumentWyslanyPoczta alone of the three document flags passes false to ToBool.
                obj.DokumentWyslanyPoczta        = DataGettingHelper.ToBool(row["DokumentWyslanyPoczta"], false); 

                obj.OdbiorcaNazwa               = DataGettingHelper.ToString(row["OdbiorcaNazwa"]);
                obj.OdbiorcaAdres               = DataGettingHelper.ToString(row["OdbiorcaAdres"]);
                obj.OdbiorcaNIP                 = DataGettingHelper.ToString(row["OdbiorcaNIP"]);

                // Decimal places are not stored in the row; every loaded order takes the current
                // CCommonSettings value, so changing that setting affects orders already in the
                // database.
                obj.LiczbaMiejscPP               = CCommonSettings.MiejscPoPrzecinkuCena;

                obj.SposobDostawy               = DataGettingHelper.ToString(row["SposobDostawy"]);
                obj.SposobZaplaty               = DataGettingHelper.ToString(row["SposobZaplaty"]);

                obj.DataWysylki                 = DataGettingHelper.ToNullableDateTime(row["DataWysylki"]);
                obj.NrReferencyjny               = DataGettingHelper.ToString(row["NrReferencyjny"]);
                obj.Uzytkownik                   = DataGettingHelper.ToString(row["Uzytkownik"]);
                
                // ProsbaOFakture is read with SafeToBool, while the other flags use ToBool.
                obj.ProsbaOFakture                  = DataGettingHelper.SafeToBool(row["ProsbaOFakture"], false);
                obj.GuidLiniiNumeracji              = DataGettingHelper.ToGuid(row["GuidLiniiNumeracji"], null);

                return obj;
            }
            catch (Exception ex)
            {

                // Any failure while reading columns, including a missing column name, is rethrown
                // wrapped together with the row.
                throw RowConversionException.GetException(row, ex);
            }
        }
        /// <summary>
        /// ID is not written, so the row keeps its own key; Usuniety is written from the property,
        /// unlike the item and status writers, which always store false.
        /// </summary>
        public static void WriteRow(CZamowienieBL zlecenie, DataRow row)
        {
            row["IDPodmiotu"] = zlecenie.IDPodmiotu;
            row["BaseLinkerId"] = zlecenie.BaseLinkerId;
            row["IDKontrahenta"] = zlecenie.IDKontrahenta;
            row["IDOdbiorcy"] = DataGettingHelper.ToNullableDatabase(zlecenie.IDOdbiorcy);
            row["IDPracownika"] = zlecenie.IDPracownika;
            // The nullable references from here on go through ValueOrDBNull, so a null id is
            // stored as DBNull rather than being assigned directly.
            row["IDRachunku"] = DBNullHelpers.ValueOrDBNull(zlecenie.IDRachunku);
            row["IDProformy"] = DBNullHelpers.ValueOrDBNull(zlecenie.IDProformy);
            row["IDFaktury"] = DBNullHelpers.ValueOrDBNull(zlecenie.IDFaktury);
            row["IDZamowienia"] = DBNullHelpers.ValueOrDBNull(zlecenie.IDZamowienia);
            row["FakturaPrzeslanaDoBL"] = zlecenie.FakturaPrzeslanaDoBL;
            row["IDFlagi"] = DBNullHelpers.ValueOrDBNull(zlecenie.IDFlagi);
            row["IDStatusuZamowienia"] = DBNullHelpers.ValueOrDBNull(zlecenie.IDStatusuZamowienia);
            // Format "B" gives the 32 hex digits with hyphens inside braces, and ToUpper makes the
            // letters uppercase, so the column always holds braced uppercase text.
            row["Guid"] = zlecenie.Guid.ToString("B").ToUpper();
            row["DataUtworzenia"] = zlecenie.DataUtworzenia;
            row["NrDokumentu"] = zlecenie.NrDokumentu;
            row["FormatNumeru"] = zlecenie.FormatNumeru;
            row["NrOstatniGMR"] = zlecenie.NrOstatniGMR;
            row["Informacje"] = zlecenie.Informacje;
            row["WartoscNetto"] = zlecenie.WartoscNetto;
            row["WartoscBrutto"] = zlecenie.WartoscBrutto;
            row["ZaplaconoPrzelewow"] = zlecenie.Zaplacono;
            row["WalutaSymbol"] = zlecenie.WalutaSymbol;
            row["Usuniety"] = zlecenie.Usuniety;
            // LiczOdCenBrutto is stored as 1 or 0, the same encoding used for order items, and is
            // read back through ToBool.
            row["LiczOdCenBrutto"] = zlecenie.LiczOdCenBrutto ? 1 : 0;
            row["NabywcaNazwa"] = zlecenie.NabywcaNazwa;
            row["NabywcaAdres"] = zlecenie.NabywcaAdres;
            row["NabywcaNIP"] = zlecenie.NabywcaNIP;
            row["DokumentWydrukowany"] = zlecenie.DokumentWydrukowany;
            row["DokumentWyslanyMailem"] = zlecenie.DokumentWyslanyMailem;
            row["DokumentWyslanyPoczta"] = zlecenie.DokumentWyslanyPoczta;
            row["OdbiorcaNazwa"] = zlecenie.OdbiorcaNazwa;
            row["OdbiorcaAdres"] = zlecenie.OdbiorcaAdres;
            row["OdbiorcaNIP"] = zlecenie.OdbiorcaNIP;
            row["SposobDostawy"] = zlecenie.SposobDostawy;
            row["SposobZaplaty"] = zlecenie.SposobZaplaty;
            row["DataWysylki"] = DBNullHelpers.ValueOrDBNull(zlecenie.DataWysylki);
            row["NrReferencyjny"] = zlecenie.NrReferencyjny;
            row["Uzytkownik"] = zlecenie.Uzytkownik;
            row["ProsbaOFakture"] = zlecenie.ProsbaOFakture;
            row["GuidLiniiNumeracji"] = zlecenie.GuidLiniiNumeracji;
        }
        #endregion
        
        /// <summary>
        /// Numbering depends on IDPodmiotu and GuidLiniiNumeracji, so both must hold the order's
        /// values before options are requested, for example after UtworzDokument. The document kind
        /// passed is always SKLEP_BL_ZAM.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(BaseClasses.Interfaces.Functional.IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.SKLEP_BL_ZAM, this.IDPodmiotu, this.GuidLiniiNumeracji, ustawienia);
        }
    }
}
