/*
 * Represents a project document and maps it to and from a DataRow. The constructor fixes the
 * document kind and its short code, which the row methods never touch, so every instance carries
 * them, including one built from a row. UtworzDokument reads parties, dates, numbering data, six
 * totals and audit fields by literal column names and wraps any conversion failure. WriteRow
 * copies them back through NazwyPol constants, except Kierownik, which uses a literal name.
 * DajOpcjeNumeracji feeds IDPodmiotu and GuidLiniiNumeracji into the numbering options, so those
 * two must be set before it is called.
 */
#region

using BaseClasses.Enums;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

#endregion

namespace DatabaseLibraries.DatabaseObjectProvider.Projekty
{
    #region

    using BaseClasses;
    using System;
    using System.Data;

    #endregion

    /// <summary>
    ///     Klasa projektu
    /// </summary>
    public class CProjekt : IdentifiableEntity, IDokument, IDokumentNumerowany, IIdentifiableDocument, INrDokumentu
    {
        /// <summary>
        /// Runs before the object initializer in UtworzDokument, so RodzajDokumentu and
        /// RodzajDokumentuSkrot get these values on every instance. Neither is read from or written
        /// to a row, so within this class these assignments are their only source.
        /// </summary>
        public CProjekt()
        {
            RodzajDokumentu = RodzajDokumentu.Projekt;
            RodzajDokumentuSkrot = NazwyPol.prj_projekt_rodzajdokumentu;
        }

        /// <summary>
        ///     GUID identyfikujący obiekt
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        ///     Rodzaj dokumentu, zawsze <see cref="RodzajDokumentu.ProjektPlusMinus" />
        /// </summary>
        public RodzajDokumentu RodzajDokumentu { get; set; }

        /// <summary>
        ///     Rodzaj dokumentu skrot, zawsze <see cref="NazwyPol.prj_projekt_rodzajdokumentu" />
        /// </summary>
        public string RodzajDokumentuSkrot { get; set; }

        /// <summary>
        ///     ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        ///     Id podmiotu
        /// </summary>
        public int IDPodmiotu { get; set; }
        /// <summary>
        ///     Id kontrahenta
        /// </summary>
        public int IDKontrahenta { get; set; }
        /// <summary>
        ///     Id pracownika
        /// </summary>
        public int IDPracownika { get; set; }
        /// <summary>
        ///     Id flagi
        /// </summary>
        public int? IDFlagi { get; set; }
        /// <summary>
        ///     Data utworzenia
        /// </summary>
        public DateTime DataUtworzenia { get; set; }
        /// <summary>
        ///     Termin realizacji 
        /// </summary>
        public DateTime? TerminRealizacji { get; set; }
        /// <summary>
        ///     Dodatkowe pola
        /// </summary>
        public string DodatkowePola { get; set; }
        /// <summary>
        ///     Numer dokumentu
        /// </summary>
        public string NrDokumentu { get; set; }
        /// <summary>
        ///     Numer ostatniego GMRa
        /// </summary>
        public long NrOstatniGMR { get; set; }
        /// <summary>
        ///     Format numerowania dokumentu
        /// </summary>
        public string FormatNumeru { get; set; }
        /// <summary>
        ///     Nazwa
        /// </summary>
        public string Nazwa { get; set; }
        /// <summary>
        ///     Opis
        /// </summary>
        public string Opis { get; set; }
        /// <summary>
        ///     Nazwa sprzedającego
        /// </summary>
        public string SprzedawcaNazwa { get; set; }
        /// <summary>
        ///     Adres sprzedającego
        /// </summary>
        public string SprzedawcaAdres { get; set; }
        /// <summary>
        ///     NIP sprzedającego
        /// </summary>
        public string SprzedawcaNIP { get; set; }
        /// <summary>
        ///     Nazwa nabywcy
        /// </summary>
        public string NabywcaNazwa { get; set; }
        /// <summary>
        ///     Adres nabywcy
        /// </summary>
        public string NabywcaAdres { get; set; }
        /// <summary>
        ///     NIP nabywcy 
        /// </summary>
        public string NabywcaNIP { get; set; }
        /// <summary>
        ///     Nazwa odbiorcy
        /// </summary>
        public string OdbiorcaNazwa { get; set; }
        /// <summary>
        ///     Adres odbiorcy
        /// </summary>
        public string OdbiorcaAdres { get; set; }
        /// <summary>
        ///     Nip odbiorcy
        /// </summary>
        public string OdbiorcaNIP { get; set; }
        /// <summary>
        ///     Kierownik
        /// </summary>
        public string Kierownik { get; set; }
        /// <summary>
        ///     Suma przychodów brutto
        /// </summary>
        public decimal SumaPrzychodowBrutto { get; set; }
        /// <summary>
        ///     Suma kosztów brutto
        /// </summary>
        public decimal SumaKosztowBrutto { get; set; }
        /// <summary>
        ///     Zysk brutto
        /// </summary>
        public decimal ZyskBrutto { get; set; }
        /// <summary>
        ///     Suma przychodów netto
        /// </summary>
        public decimal SumaPrzychodowNetto { get; set; }
        /// <summary>
        ///     Suma kosztów netto
        /// </summary>
        public decimal SumaKosztowNetto { get; set; }
        /// <summary>
        ///     Zysk netto
        /// </summary>
        public decimal ZyskNetto { get; set; }
        /// <summary>
        ///     Status wykonania zadan
        /// </summary>
        public int StatusWykonaniaZadan { get; set; }
        /// <summary>
        ///     Usunięty
        /// </summary>
        public bool Usuniety { get; set; }
        /// <summary>
        ///     Id użytkownika dodającego
        /// </summary>
        public int DCUserID { get; set; }
        /// <summary>
        ///     Nazwa dodającego
        /// </summary>
        public string DCUserName { get; set; }
        /// <summary>
        ///     Data dodania
        /// </summary>
        public DateTime DCDate { get; set; }
        /// <summary>
        ///     Id użytkownika modyfikującego
        /// </summary>
        public int DMUserID { get; set; }
        /// <summary>
        ///     Nazwa użytkownika modyfikującego
        /// </summary>
        public string DMUserName { get; set; }
        /// <summary>
        ///     Dta modyfikacji
        /// </summary>
        public DateTime DMDate { get; set; }
        /// <summary>
        ///     Unikalny identyfikator klasy dokumentacyjnej
        /// </summary>
        public Guid GuidLiniiNumeracji { get; set; }

        #region Functions 

        /// <summary>
        ///     Utwórz dokument na podstawie wiersza
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static CProjekt UtworzDokument(DataRow row)
        {
            try
            {
                // Column names mostly follow the properties, with two exceptions: IDFlagi comes
                // from "flagaid" and StatusWykonaniaZadan from "statuswykonanie", and WriteRow
                // writes them through their NazwyPol constants, so a renamed column must change in
                // both methods. IDFlagi and TerminRealizacji are the nullable values.
                // StatusWykonaniaZadan and Usuniety pass explicit values (0 and false) to their
                // converters. The six totals, including ZyskBrutto and ZyskNetto, are each read
                // from their own column through ToDecimalRounded(0m, 2), and none is derived from
                // the others here.
                return new CProjekt
                {
                    Guid = row["Guid"].ToGuid(),
                                    ID = row["id"].ToInt(),
                                     IDPodmiotu = row["idpodmiotu"].ToInt(),
                                     IDKontrahenta = row["idkontrahenta"].ToInt(),
                                     IDPracownika = row["idpracownika"].ToInt(),
                                     IDFlagi = row["flagaid"].ToNullableInt(),
                                     Kierownik = DataGettingHelper.ToString(row["Kierownik"]),
                                     DataUtworzenia = row["DataUtworzenia"].ToDateTime(),
                                     TerminRealizacji = row["TerminRealizacji"].ToNullableDateTime(),
                                     NrDokumentu = DataGettingHelper.ToString(row["NrDokumentu"]),
                                     NrOstatniGMR = row["NrOstatniGMR"].ToLong(),
                                     FormatNumeru = DataGettingHelper.ToString(row["FormatNumeru"]),
                                     Nazwa = DataGettingHelper.ToString(row["nazwa"]),
                                     Opis = DataGettingHelper.ToString(row["opis"]),
                                     SprzedawcaNazwa = DataGettingHelper.ToString(row["SprzedawcaNazwa"]),
                                     SprzedawcaAdres = DataGettingHelper.ToString(row["SprzedawcaAdres"]),
                                     SprzedawcaNIP = DataGettingHelper.ToString(row["SprzedawcaNip"]),
                                     NabywcaNazwa = DataGettingHelper.ToString(row["NabywcaNazwa"]),
                                     NabywcaAdres = DataGettingHelper.ToString(row["NabywcaAdres"]),
                                     NabywcaNIP = DataGettingHelper.ToString(row["NabywcaNip"]),
                                     OdbiorcaNazwa = DataGettingHelper.ToString(row["OdbiorcaNazwa"]),
                                     OdbiorcaAdres = DataGettingHelper.ToString(row["OdbiorcaAdres"]),
                                     OdbiorcaNIP = DataGettingHelper.ToString(row["OdbiorcaNip"]),
                                     SumaPrzychodowBrutto = row["SumaPrzychodowBrutto"].ToDecimalRounded(0m, 2),
                                     SumaKosztowBrutto = row["SumaKosztowBrutto"].ToDecimalRounded(0m, 2),
                                     ZyskBrutto = row["ZyskBrutto"].ToDecimalRounded(0m, 2),
                                     SumaPrzychodowNetto = row["SumaPrzychodowNetto"].ToDecimalRounded(0m, 2),
                                     SumaKosztowNetto = row["SumaKosztowNetto"].ToDecimalRounded(0m, 2),
                                     ZyskNetto = row["ZyskNetto"].ToDecimalRounded(0m, 2),
                                     StatusWykonaniaZadan = row["statuswykonanie"].ToInt(0),
                                     Usuniety = row["usuniety"].ToBool(false),
                                     DCUserID = row["DCUserID"].ToInt(),
                                     DCUserName = DataGettingHelper.ToString(row["DCUserName"]),
                                     DCDate = row["DCDate"].ToDateTime(),
                                     DMUserID = row["DMUserID"].ToInt(),
                                     DMUserName = DataGettingHelper.ToString(row["DMUserName"]),
                                     DMDate = row["DMDate"].ToDateTime(),

                                     DodatkowePola = DataGettingHelper.ToString(row["DodatkowePola"]),
                                     GuidLiniiNumeracji = row["GuidLiniiNumeracji"].ToGuid()
                                 };
            }
            catch (Exception e)
            {
                // A failure on any column, including a missing one, means no object is returned.
                // The error is rethrown as the exception RowConversionException.GetException
                // builds from the row and the original exception.
                throw RowConversionException.GetException(row, e);
            }
        }

        /// <summary>
        ///     Zapisz informacje o projekcie to wiersza
        /// </summary>
        /// <param name="projekt">
        ///     <see cref="CProjekt" />
        /// </param>
        /// <param name="row"></param>
        public static void WriteRow(CProjekt projekt, DataRow row)
        {
            // Overwrites each listed column of an existing row, without adding the row to a table
            // or saving it. Guid is written but ID is not, so the row keeps its current id.
            row[NazwyPol.prj_projekt_Guid] = projekt.Guid;
            row[NazwyPol.prj_projekt_idpodmiotu] = projekt.IDPodmiotu;
            row[NazwyPol.prj_projekt_idkontrahenta] = projekt.IDKontrahenta;
            row[NazwyPol.prj_projekt_idpracownika] = projekt.IDPracownika;
            // IDFlagi and TerminRealizacji, the only nullable properties, go through
            // ToNullableDatabase; every other value, strings included, is assigned directly.
            row[NazwyPol.prj_projekt_flagaid] = projekt.IDFlagi.ToNullableDatabase();
            row[NazwyPol.prj_projekt_DataUtworzenia] = projekt.DataUtworzenia;
            row[NazwyPol.prj_projekt_TerminRealizacji] = projekt.TerminRealizacji.ToNullableDatabase();
            row[NazwyPol.prj_projekt_NrDokumentu] = projekt.NrDokumentu;
            // NrDokumentu, NrOstatniGMR and FormatNumeru are stored as the object holds them.
            // Nothing here generates or advances a number, so whatever they hold at this point is
            // what the row gets.
            row[NazwyPol.prj_projekt_NrOstatniGMR] = projekt.NrOstatniGMR;
            row[NazwyPol.prj_projekt_FormatNumeru] = projekt.FormatNumeru;
            row[NazwyPol.prj_projekt_nazwa] = projekt.Nazwa;
            row[NazwyPol.prj_projekt_opis] = projekt.Opis;
            row[NazwyPol.prj_projekt_SprzedawcaNazwa] = projekt.SprzedawcaNazwa;
            row[NazwyPol.prj_projekt_SprzedawcaAdres] = projekt.SprzedawcaAdres;
            row[NazwyPol.prj_projekt_SprzedawcaNIP] = projekt.SprzedawcaNIP;
            row[NazwyPol.prj_projekt_NabywcaNazwa] = projekt.NabywcaNazwa;
            row[NazwyPol.prj_projekt_NabywcaAdres] = projekt.NabywcaAdres;
            row[NazwyPol.prj_projekt_NabywcaNIP] = projekt.NabywcaNIP;
            row[NazwyPol.prj_projekt_OdbiorcaNazwa] = projekt.OdbiorcaNazwa;
            row[NazwyPol.prj_projekt_OdbiorcaAdres] = projekt.OdbiorcaAdres;
            row[NazwyPol.prj_projekt_OdbiorcaNIP] = projekt.OdbiorcaNIP;
            // The totals are written as the object holds them, without the ToDecimalRounded call
            // used on read. Neither profit is recomputed from the sums here.
            row[NazwyPol.prj_projekt_SumaPrzychodowBrutto] = projekt.SumaPrzychodowBrutto;
            row[NazwyPol.prj_projekt_SumaKosztowBrutto] = projekt.SumaKosztowBrutto;
            row[NazwyPol.prj_projekt_ZyskBrutto] = projekt.ZyskBrutto;
            row[NazwyPol.prj_projekt_SumaPrzychodowNetto] = projekt.SumaPrzychodowNetto;
            row[NazwyPol.prj_projekt_SumaKosztowNetto] = projekt.SumaKosztowNetto;
            row[NazwyPol.prj_projekt_ZyskNetto] = projekt.ZyskNetto;
            // UtworzDokument reads this value from "statuswykonanie", but it is written under the
            // prj_projekt_StatusWykonaniaZadan constant. Usuniety is stored as a bool column, and
            // this method never deletes the row.
            row[NazwyPol.prj_projekt_StatusWykonaniaZadan] = projekt.StatusWykonaniaZadan;
            row[NazwyPol.prj_projekt_usuniety] = projekt.Usuniety;
            // The DCUser and DMUser fields and their dates are all written from the object on each
            // call. The caller must therefore set the DM values for a change and leave the loaded
            // DC values intact to keep who created the project.
            row[NazwyPol.prj_projekt_DCUserID] = projekt.DCUserID;
            row[NazwyPol.prj_projekt_DCUserName] = projekt.DCUserName;
            row[NazwyPol.prj_projekt_DCDate] = projekt.DCDate;
            row[NazwyPol.prj_projekt_DMUserID] = projekt.DMUserID;
            row[NazwyPol.prj_projekt_DMUserName] = projekt.DMUserName;
            row[NazwyPol.prj_projekt_DMDate] = projekt.DMDate;
            // Kierownik is the one column addressed here by a literal name rather than a NazwyPol
            // constant, matching the "Kierownik" name that UtworzDokument reads.
            row["Kierownik"] = projekt.Kierownik;
            row[NazwyPol.prj_projekt_DodatkowePola] = projekt.DodatkowePola;
            // GuidLiniiNumeracji is written back so that DajOpcjeNumeracji uses the same numbering
            // line after the project is reloaded.
            row[NazwyPol.prj_projekt_GuidLiniiNumeracji] = projekt.GuidLiniiNumeracji;
        }

        /// <summary>
        /// Builds numbering options from DokumentNumerowany.PROJEKT, this project's IDPodmiotu and
        /// GuidLiniiNumeracji, and the given settings. The result depends on those two properties
        /// at call time, so they must already be set, for example by UtworzDokument. The project
        /// itself is not changed here.
        /// </summary>
        public OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia)
        {
            return OpcjeNumeracji.UtworzDlaDokumentu(DokumentNumerowany.PROJEKT, IDPodmiotu, GuidLiniiNumeracji, ustawienia);
        }

        #endregion
    }
}
