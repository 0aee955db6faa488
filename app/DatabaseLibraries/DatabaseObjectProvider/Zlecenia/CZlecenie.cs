/*
 * Maps a service order between a DataRow and a CZlecenie object, and supplies the order's document
 * numbering options. UtworzDokument builds a new instance, whose constructor fixes the document
 * kind, then copies each column into the inherited and local properties. WriteRow copies those
 * properties back under the same decoded keys, so a property read with a given StringDecoder key
 * is written back with that same key. Column names are never spelled out in the code; each one is
 * resolved at run time by StringDecoder.Decode. DajOpcjeNumeracji relies on IDPodmiotu and
 * GuidLiniiNumeracji already being set, normally by UtworzDokument.
 */
using System;
using System.Data;
using BaseClasses;
using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace DatabaseLibraries.DatabaseObjectProvider.Zlecenia
{
    /// <summary>
    /// Service-order document. Fields such as ID, the buyer and recipient data, currency, audit
    /// values and print or send flags are inherited from DokumentKupnaSprzedazyBase, while this
    /// class adds order-specific links, dates, totals, representative data and JPK code strings.
    /// </summary>
    public class CZlecenie : DokumentKupnaSprzedazyBase, IDokumentNumerowany, IOznaczeniaJPK, ISzablonEtykiet
    {
        public bool TowarOdroczenieWZ { get; set; }

        public DateTime DataUtworzenia { get; set; }
        public int EtapRealizacji { get; set; }
        public int? IDFaktury { get; set; }
        public int IDPracownika { get; set; }
        public int? IDProformy { get; set; }
        public int? IDRachunku { get; set; }
        public int? IDParagonu { get; set; }
        public int? IDZamowienia { get; set; }
        public int? IDZamowieniaTowaru { get; set; }
        public bool LiczOdCenBrutto { get; set; }
        public string Nazwa { get; set; }
        public int Priorytet { get; set; }
        public int SzablonID { get; set; }
        public int SzablonEtykietID { get; set; }
        public DateTime TerminRealizacji { get; set; }
        public string Tresc { get; set; }
        public bool Usuniety { get; set; }
        public decimal WartoscBrutto { get; set; }
        public decimal WartoscNetto { get; set; }

        public string PrzedstawicielNazwa { get; set; }
        public string PrzedstawicielEmail { get; set; }
        public string PrzedstawicielTelefon { get; set; }

        public string DodatkowePola { get; set; }

        public string JpkKodyGTU { get; set; }
        public string JpkKodyProcedur { get; set; }

        /// <summary>
        /// Sets the document kind and its short code on every new instance, including those made by
        /// UtworzDokument, so neither value is read from or written to a row.
        /// </summary>
        public CZlecenie()
        {
            RodzajDokumentu = RodzajDokumentu.ZlecenieSerwisowe;
            RodzajDokumentuSkrot = StringDecoder.Decode(1087391217);
        }
        
        /// <summary>
        /// Reads one row into a new CZlecenie. Links that may be empty are read with ToNullableInt
        /// into int? properties, while IDKontrahenta, IDPracownika and EtapRealizacji go through
        /// ToInt(0). Any exception raised while reading a column, such as a missing column or a
        /// value that cannot be converted, is caught below.
        /// </summary>
        public static CZlecenie UtworzDokument(DataRow row)
        {
            try
            {
                CZlecenie result = new CZlecenie();
                
                result.ID = row[StringDecoder.Decode(1087649225)].ToInt();
                result.IDPodmiotu = row[StringDecoder.Decode(1087648938)].ToInt();
                result.IDKontrahenta = row[StringDecoder.Decode(1087649013)].ToInt(0);
                result.IDOdbiorcy = row[StringDecoder.Decode(1087693758)].ToNullableInt();
                result.IDPracownika = row[StringDecoder.Decode(1087417911)].ToInt(0);
                result.IDRachunku = row[StringDecoder.Decode(1087649637)].ToNullableInt();
                result.IDProformy = row[StringDecoder.Decode(1087649665)].ToNullableInt();
                result.IDFaktury = row[StringDecoder.Decode(1087656968)].ToNullableInt();
                result.IDZamowienia = row[StringDecoder.Decode(1087735773)].ToNullableInt();
                result.IDZamowieniaTowaru = row[StringDecoder.Decode(1087730297)].ToNullableInt();
                result.IDFlagi = row[StringDecoder.Decode(1087652218)].ToNullableInt();
                result.Guid = row[StringDecoder.Decode(1087649278)].ToGuid();
                result.DataUtworzenia = row[StringDecoder.Decode(1087643676)].ToDateTime();
                // Depends on the line above: the argument passed is the creation date already
                // stored in result, so moving this line before it would pass default(DateTime)
                // instead.
                result.TerminRealizacji = row[StringDecoder.Decode(1087449637)].ToDateTime(result.DataUtworzenia);
                result.NrDokumentu = DataGettingHelper.ToString(row[StringDecoder.Decode(1087448783)]);
                result.FormatNumeru = DataGettingHelper.ToString(row[StringDecoder.Decode(1087660264)]);
                result.NrOstatniGMR = row[StringDecoder.Decode(1087660225)].ToLong();
                result.Nazwa = DataGettingHelper.ToString(row[StringDecoder.Decode(1087430983)]);
                result.Tresc = DataGettingHelper.ToString(row[StringDecoder.Decode(1087448335)]);
                result.Informacje = DataGettingHelper.ToString(row[StringDecoder.Decode(1087681185)]);
                result.WartoscNetto = row[StringDecoder.Decode(1087663509)].ToDecimal();
                result.WartoscBrutto = row[StringDecoder.Decode(1087663549)].ToDecimal();
                result.WalutaSymbol = row[StringDecoder.Decode(1087663621)].ToString(StringDecoder.Decode(1087420251));
                result.WalutaKurs = row[StringDecoder.Decode(1087663662)].ToDecimal(decimal.One, 6);
                result.Usuniety = row[StringDecoder.Decode(1087644397)].ToBool();
                result.LiczOdCenBrutto = row[StringDecoder.Decode(1087663348)].ToBool();
                result.EtapRealizacji = row[StringDecoder.Decode(1087446992)].ToInt(0);
                result.Priorytet = row[StringDecoder.Decode(1087446989)].ToInt(1);
                result.NabywcaNazwa = DataGettingHelper.ToString(row[StringDecoder.Decode(1087423343)]);
                result.NabywcaAdres = DataGettingHelper.ToString(row[StringDecoder.Decode(1087448819)]);
                result.NabywcaNIP = DataGettingHelper.ToString(row[StringDecoder.Decode(1087423346)]);
                result.PrzedstawicielNazwa = DataGettingHelper.ToString(row[StringDecoder.Decode(1087679283)]);
                result.PrzedstawicielEmail = DataGettingHelper.ToString(row[StringDecoder.Decode(1087679318)]);
                result.PrzedstawicielTelefon = DataGettingHelper.ToString(row[StringDecoder.Decode(1087679309)]);
                result.DokumentWydrukowany = row[StringDecoder.Decode(1087452457)].ToBool();
                result.DokumentWyslanyMailem = row[StringDecoder.Decode(1087429196)].ToBool();
                result.DokumentWyslanyPoczta = row[StringDecoder.Decode(1087697964)].ToBool(false);
                result.SzablonID = row[StringDecoder.Decode(1087663032)].ToInt();
                result.SzablonEtykietID = row[StringDecoder.Decode(1087669811)].ToInt(0);
                result.OdbiorcaNazwa = DataGettingHelper.ToString(row[StringDecoder.Decode(1087669958)]);
                result.OdbiorcaAdres = DataGettingHelper.ToString(row[StringDecoder.Decode(1087670003)]);
                result.OdbiorcaNIP = DataGettingHelper.ToString(row[StringDecoder.Decode(1087697495)]);
                // Unlike the other fields, the number of price decimals is not stored per row. It
                // is taken from the shared CCommonSettings.MiejscPoPrzecinkuCena at load time, so
                // a change to that setting affects orders loaded afterwards.
                result.LiczbaMiejscPP = CCommonSettings.MiejscPoPrzecinkuCena;
                result.DCUserID = row[StringDecoder.Decode(1087662294)].ToInt();
                result.DCUserName = DataGettingHelper.ToString(row[StringDecoder.Decode(1087662325)]);
                result.DCDate = row[StringDecoder.Decode(1087662866)].ToDateTime();
                result.DMUserID = row[StringDecoder.Decode(1087662901)].ToInt();
                result.DMUserName = DataGettingHelper.ToString(row[StringDecoder.Decode(1087662928)]);
                result.DMDate = row[StringDecoder.Decode(1087662961)].ToDateTime();
                result.DodatkowePola = DataGettingHelper.ToString(row[StringDecoder.Decode(1087710262)]);
                result.JpkKodyGTU = DataGettingHelper.ToString(row[StringDecoder.Decode(1087701205)]);
                result.JpkKodyProcedur = DataGettingHelper.ToString(row[StringDecoder.Decode(1087701187)]);
                result.TowarOdroczenieWZ = row[StringDecoder.Decode(1087704778)].ToBool(false);
                result.GuidLiniiNumeracji = row[StringDecoder.Decode(1087723123)].ToGuid();
                return result;
            }
            catch (Exception ex)
            {
                // GetException receives both the failing row and the original exception, and the
                // exception it returns is what the caller sees in place of ex.
                throw RowConversionException.GetException(row, ex);
            }
        }

        /// <summary>
        /// Copies the stored fields of zlecenie into an existing row. ID is never assigned here, so
        /// this method cannot change a row's ID. LiczbaMiejscPP is not written either, matching
        /// UtworzDokument, which takes it from settings.
        /// </summary>
        public static void WriteRow(CZlecenie zlecenie, DataRow row)
        {

            row[StringDecoder.Decode(1087648938)] = zlecenie.IDPodmiotu;
            row[StringDecoder.Decode(1087649013)] = zlecenie.IDKontrahenta;
            row[StringDecoder.Decode(1087693758)] = zlecenie.IDOdbiorcy.ToNullableDatabase();
            row[StringDecoder.Decode(1087417911)] = zlecenie.IDPracownika;
            // Boxing a null int? yields null, so the ?? substitutes DBNull.Value and the column
            // holds a database null; a set value is stored as its int. IDOdbiorcy above uses the
            // ToNullableDatabase helper instead of this pattern.
            row[StringDecoder.Decode(1087649637)] = (object)zlecenie.IDRachunku ?? DBNull.Value;
            row[StringDecoder.Decode(1087649665)] = (object)zlecenie.IDProformy ?? DBNull.Value;
            row[StringDecoder.Decode(1087656968)] = (object)zlecenie.IDFaktury ?? DBNull.Value;
            row[StringDecoder.Decode(1087735773)] = (object)zlecenie.IDZamowienia ?? DBNull.Value;
            row[StringDecoder.Decode(1087730297)] = (object)zlecenie.IDZamowieniaTowaru ?? DBNull.Value;
            row[StringDecoder.Decode(1087652218)] = (object)zlecenie.IDFlagi ?? DBNull.Value;
            row[StringDecoder.Decode(1087649278)] = zlecenie.Guid;
            row[StringDecoder.Decode(1087643676)] = zlecenie.DataUtworzenia;
            row[StringDecoder.Decode(1087449637)] = zlecenie.TerminRealizacji;
            row[StringDecoder.Decode(1087448783)] = zlecenie.NrDokumentu;
            row[StringDecoder.Decode(1087660264)] = zlecenie.FormatNumeru;
            row[StringDecoder.Decode(1087660225)] = zlecenie.NrOstatniGMR;
            row[StringDecoder.Decode(1087430983)] = zlecenie.Nazwa;
            row[StringDecoder.Decode(1087448335)] = zlecenie.Tresc;
            row[StringDecoder.Decode(1087681185)] = zlecenie.Informacje;
            row[StringDecoder.Decode(1087663509)] = zlecenie.WartoscNetto;
            row[StringDecoder.Decode(1087663549)] = zlecenie.WartoscBrutto;
            row[StringDecoder.Decode(1087663621)] = zlecenie.WalutaSymbol;
            row[StringDecoder.Decode(1087663662)] = zlecenie.WalutaKurs;
            row[StringDecoder.Decode(1087644397)] = zlecenie.Usuniety;
            // Stored as the integer 1 or 0, unlike the other boolean fields such as Usuniety,
            // which are assigned as bool; UtworzDokument reads it back with ToBool.
            row[StringDecoder.Decode(1087663348)] = zlecenie.LiczOdCenBrutto ? 1 : 0;
            row[StringDecoder.Decode(1087446992)] = zlecenie.EtapRealizacji;
            row[StringDecoder.Decode(1087446989)] = zlecenie.Priorytet;
            row[StringDecoder.Decode(1087423343)] = zlecenie.NabywcaNazwa;
            row[StringDecoder.Decode(1087448819)] = zlecenie.NabywcaAdres;
            row[StringDecoder.Decode(1087423346)] = zlecenie.NabywcaNIP;
            row[StringDecoder.Decode(1087679283)] = zlecenie.PrzedstawicielNazwa;
            row[StringDecoder.Decode(1087679318)] = zlecenie.PrzedstawicielEmail;
            row[StringDecoder.Decode(1087679309)] = zlecenie.PrzedstawicielTelefon;
            row[StringDecoder.Decode(1087452457)] = zlecenie.DokumentWydrukowany;
            row[StringDecoder.Decode(1087429196)] = zlecenie.DokumentWyslanyMailem;
            row[StringDecoder.Decode(1087697964)] = zlecenie.DokumentWyslanyPoczta;
            row[StringDecoder.Decode(1087663032)] = zlecenie.SzablonID;
            row[StringDecoder.Decode(1087669811)] = zlecenie.SzablonEtykietID;
            row[StringDecoder.Decode(1087669958)] = zlecenie.OdbiorcaNazwa;
            row[StringDecoder.Decode(1087670003)] = zlecenie.OdbiorcaAdres;
            row[StringDecoder.Decode(1087697495)] = zlecenie.OdbiorcaNIP;
            // The DC and DM user IDs, names and dates are copied exactly as held on the object;
            // this method does not stamp them with any user or time.
            row[StringDecoder.Decode(1087662294)] = zlecenie.DCUserID;
            row[StringDecoder.Decode(1087662325)] = zlecenie.DCUserName;
            row[StringDecoder.Decode(1087662866)] = zlecenie.DCDate;
            row[StringDecoder.Decode(1087662901)] = zlecenie.DMUserID;
            row[StringDecoder.Decode(1087662928)] = zlecenie.DMUserName;
            row[StringDecoder.Decode(1087662961)] = zlecenie.DMDate;
            row[StringDecoder.Decode(1087710262)] = zlecenie.DodatkowePola;
            row[StringDecoder.Decode(1087701205)] = zlecenie.JpkKodyGTU;
            row[StringDecoder.Decode(1087701187)] = zlecenie.JpkKodyProcedur;
            row[StringDecoder.Decode(1087704778)] = zlecenie.TowarOdroczenieWZ;
            row[StringDecoder.Decode(1087723123)] = zlecenie.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Builds numbering options for the service-order kind from this order's IDPodmiotu and
        /// GuidLiniiNumeracji together with the given settings. Both values come from the row in
        /// UtworzDokument, so an order created in memory needs them set before it is numbered.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.ZlecenieSerwisowe, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }

    }
}
