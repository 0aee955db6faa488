/*
 * Static helpers for sales correction documents. They cover existence checks, printing, opening
 * the editor, deletion together with linked cash and warehouse documents, mailing and PDF export.
 * Each method opens its own NavBDKorektyFakturSprzedazy object in a using block, so no data
 * connection is kept between calls. The Edytuj overloads turn a number or a GUID into a correction
 * id and all end in the int overload, which takes the editor window from the dependency container.
 * The mailing methods read the template and other settings, build a CMail with PDF attachments
 * from WydrukiHelper and pass it to FMailEdit for the user to review.
 */
#region << Using >>

using BaseClasses.DependencyResolver;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Functional;
using BaseClasses.Models.Mail;
using CommonClasses.Mail;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Kontrahenci;
using DatabaseLibraries.DatabaseObjectProvider.Maile;
using DatabaseLibraries.DatabaseObjectProvider.SzablonyMaili;
using DatabaseLibraries.Helpers;
using DialogsCommon.FileDialogs;
using DialogsCommon.Helpers;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Wydruki;
using BaseClasses.Enums;
using static BaseClasses.Helpers.DataGettingHelper;
using static BaseClasses.Helpers.GlobalHelper;
using static System.String;

#endregion << Using >>

namespace FormEditCommon.Helpers
{
    public static class KorektySprzedazy
    {
        /// <summary>
        /// The kind of document in a JPK row's DalbenoID (Nazwa#id), by which the JPK editor opens it.
        /// </summary>
        public const string Nazwa = nameof(KorektySprzedazy);

        #region << Methods >>

        /// <summary>
        /// Checks by primary key; the data object is disposed as soon as the answer has been read.
        /// </summary>
        public static bool CzyIstnieje( int idKorekty )
        {
            using( var dbKorektySprzedazy = new NavBDKorektyFakturSprzedazy() )
                return dbKorektySprzedazy.Exists( idKorekty );
        }


        /// <summary>
        /// Checks by document number within one idPodmiotu, so the same number under another
        /// idPodmiotu is not a match.
        /// </summary>
        public static bool CzyIstnieje(int idPodmiotu, string numerKorekty)
        {
            using( var dbKorektySprzedazy = new NavBDKorektyFakturSprzedazy() )
                return dbKorektySprzedazy.CzyIstnieje( idPodmiotu, numerKorekty );
        }


        /// <summary>
        /// Prints one correction and sets the czy_wydrukowana bit. Any exception is handed to
        /// ErrorHelper.HandleException and ends in false, so a caller cannot tell a failure from an
        /// unfinished print.
        /// </summary>
        public static bool DrukujKorekte( int idKorekty )
        {
            try
            {
                using(var dbKorektySprzedazy = new NavBDKorektyFakturSprzedazy())
                using( var drukarnia = new Drukarnia(WaitMessage.Hide) )
                {
                    // Any result other than OK leaves the printed flag unchanged and returns
                    // false.
                    if( drukarnia.WydrukKorektaSprzedazy( idKorekty, Drukarnia.PrintAction.Print ) == Drukarnia.PrintActionResult.OK )
                    {
                        dbKorektySprzedazy.UstawPoleBitowe( idKorekty, "czy_wydrukowana", true );
                        return true;
                    }

                    return false;
                }
            }
            catch ( Exception ex )
            {
                ErrorHelper.HandleException( ex );
                return false;
            }
        }


        /// <summary>
        /// The lookup object is disposed before the modal editor opens, so no connection stays open
        /// while the user edits; the id found is passed on without any check.
        /// </summary>
        public static DialogResult Edytuj( int idPodmiotu, string numerFaktury)
        {
            var idFaktury = 0;
            using( var dbFaktury = new NavBDKorektyFakturSprzedazy() )
                idFaktury = dbFaktury.DajIdKorekty( idPodmiotu, numerFaktury );

            return Edytuj( idFaktury );
        }


        /// <summary>
        /// Same as the number overload, but the id is found by the correction's GUID.
        /// </summary>
        public static DialogResult Edytuj( Guid guid )
        {
            int idFaktury;
            using( var dbKorekty = new NavBDKorektyFakturSprzedazy() )
                idFaktury = dbKorekty.DajId( guid );
            return Edytuj( idFaktury );
        }

        /// <summary>
        /// DocumentEdit is called before ShowDialog so the window holds the correction when it
        /// appears; the window is disposed after the dialog closes and its result is returned.
        /// </summary>
        public static DialogResult Edytuj( int idFaktury )
        {
            using (var window = DependencyContainer.Resolve<IEdycjaKorektySprzedazy>())
            {
                window.Instance.DocumentEdit( idFaktury );
                return window.Instance.ShowDialog();
            }
        }


        /// <summary>
        /// Loads the full correction object first, because the object overload needs more than the
        /// id to update the original invoice.
        /// </summary>
        public static void UsunKorekte(int idKorekty, bool usunDokumentyKasowe, bool usunDokumentyMagazynowe)
        {
            UsunKorekte(DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy.DajKorekteSprzedazy(idKorekty), usunDokumentyKasowe, usunDokumentyMagazynowe);
        }

        /// <summary>
        /// The steps run in this order: delete the correction row, remove the linked cash documents
        /// and then the warehouse documents of kind KorektaFakturySprzedazy with the same id, pass
        /// the correction to UstawStanZaplatyOryginalu, and log a Delete entry in history. Each
        /// bool flag is passed to the matching Usun call unchanged.
        /// </summary>
        public static void UsunKorekte(DatabaseLibraries.DatabaseObjectProvider.Korekty.CKorektaSprzedazy korekta, bool usunDokumentyKasowe, bool usunDokumentyMagazynowe)
        {
            using (var dbKorekty = new NavBDKorektyFakturSprzedazy())
            {
                dbKorekty.UsunKorekte(korekta.ID);
                DokumentyKasowe.Usun( RodzajDokumentu.KorektaFakturySprzedazy, korekta.ID, usunDokumentyKasowe );
                DokumentyMagazynowe.Usun( RodzajDokumentu.KorektaFakturySprzedazy, korekta.ID, usunDokumentyMagazynowe );
                DatabaseLibraries.DatabaseObjectProvider.Korekty.KorektaSprzedazy.UstawStanZaplatyOryginalu(korekta);
                BaseClasses.AuditorHolder.Auditor.SaveHistory( korekta.ID, "Dokumenty/NavDokKorektySprzedazy", HistoryOfChangesOperation.Delete );

                // Stock levels are recalculated only when warehouse documents were asked to be
                // removed.
                if (usunDokumentyMagazynowe)
                {
                    StanyMagazynu.AktualizacjaStanow();
                }
            }            
        }


        /// <summary>
        /// Opens the mail editor for one correction. The result is true whenever the editor was
        /// reached, even if the user then cancelled it. It is false when the mail configuration
        /// check fails or the user declines to resend.
        /// </summary>
        public static bool WyslijMailem(int idKorekty, OdbiorcaWysylkiMaila sposobWysylki)
        {
            using (var dbKorekty = new NavBDKorektyFakturSprzedazy())
            {
                // Reads the first row of the first table; if the id has no row, Rows[0] throws.
                var korekta = dbKorekty.GetRow(idKorekty).Tables[ 0 ].Rows[ 0 ];
                // The entity context is set from the correction's id_podmiotu before the
                // configuration check runs.
                MailSender.KontekstPodmiotu = DataGettingHelper.ToInt(korekta["id_podmiotu"]);

                if (!MailHelper.CheckMailConfiguration(true))
                    return false;

                // If czy_wyslana is already set, the user must confirm sending again; answering No
                // returns false before anything is built.
                if (DataGettingHelper.ToBool(korekta["czy_wyslana"]))
                    if (DH.ShowYesNoQuestion("Korekta była już wysyłana. Czy na pewno chcesz wysłać ją ponownie?") == DialogResult.No)
                        return false;

                var kontrahent = Kontrahent.WczytajKontrahenta(DataGettingHelper.ToInt(korekta["id_kontrahenta"]));
                var odbiorca = Kontrahent.WczytajOdbiorce(DataGettingHelper.ToNullableInt(korekta["id_odbiorcy"]));
                var numer = DataGettingHelper.ToString(korekta["numer_dokumentu"]);

                // The template GUID comes from a setting; Guid.Parse throws FormatException if the
                // setting does not hold a GUID.
                var szablon = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("Dokumenty/Sprzedaz/Korekta/Mail/szablon_maila_korekta")));
                // The "${Numer}" placeholder is filled with the document number in both the
                // subject and the body.
                var temat = szablon.Dokument.Temat.Replace("${Numer}", numer);
                var tresc = szablon.Dokument.Tresc.Replace("${Numer}", numer);

                var mail = new CMail
                {
                    Do = Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki),
                    Temat = temat,
                    Tresc = tresc,
                    FormatHTML = true
                };

                // Restricted characters are removed from the number only for the attachment name;
                // the subject and body keep the raw number.
                var nazwaPliku = $"Korekta {GlobalHelper.RemoveRestrictedChars(numer)}.pdf";
                var zalacznik = new CMailZalacznik { Nazwa = nazwaPliku, Plik = WydrukiHelper.EksportKorektaSprzedazy(idKorekty) };
                mail.Zalaczniki.Add(zalacznik);

                using (var form = new Mail.FMailEdit())
                {
                    form.Nowy(mail, new MailContentDescription(szablon.Dokument.Guid, numer));
                    // Only an OK from the dialog sets czy_wyslana; a cancelled dialog leaves the
                    // flag unchanged but still returns true.
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        dbKorekty.UstawPoleBitowe(idKorekty, "czy_wyslana", true);
                    }
                }

                return true;
            }
        }


        /// <summary>
        /// Builds one payment-reminder mail per group from Common.GrupujWedlugWysylki. Empty input
        /// returns false. If a group's configuration check fails, the method returns false at once,
        /// after the dialogs for earlier groups have already been shown. Nothing is marked as sent
        /// here.
        /// </summary>
        public static bool WyslijPrzypomnienieZaplaty(DataRow[] korekty, OdbiorcaWysylkiMaila sposobWysylki)
        {
            if (korekty.Length == 0)
                return false;

            var szablon = SzablonMaila.WczytajSzablon(Guid.Parse(UstawieniaHelper.GetString("Dokumenty/Sprzedaz/Korekta/Mail/szablon_maila_przypomnienie_o_salo")));
            var grupy = Common.GrupujWedlugWysylki(korekty, sposobWysylki).ToList();
           
            foreach (var grupa in grupy)
            {
                // The entity, customer and recipient for the whole group are read from its first
                // row.
                var pierwszaKorekta = grupa.First();

                MailSender.KontekstPodmiotu = DataGettingHelper.ToInt(pierwszaKorekta["id_podmiotu"]);
                if (!MailHelper.CheckMailConfiguration(true))
                    return false;

                var kontrahent = Kontrahent.WczytajKontrahenta(DataGettingHelper.ToInt(pierwszaKorekta["id_kontrahenta"]));
                var odbiorca = Kontrahent.WczytajOdbiorce(DataGettingHelper.ToNullableInt(pierwszaKorekta["id_odbiorcy"]));

                var idFaktur = new List<int>();
                var tresc = szablon.Dokument.Tresc;
                // placZDolu (default 1) decides whether the customer addresses go into Do.
                // liczZdublowDoWlasnego (default 0) adds the address built from adresCW and
                // nazwaCW. czyWydrukowac (default 0) attaches a PDF of each listed correction.
                var placZDolu = UstawieniaHelper.GetInt("Dokumenty/Sprzedaz/Korekta/Mail/przypomnienie_o_salo_plac_z_dolu", 1) == 1;
                var liczZdublowDoWlasnego = UstawieniaHelper.GetInt("Dokumenty/Sprzedaz/Korekta/Mail/przypomnienie_o_salo_kopia", 0) == 1;
                var adresCW = UstawieniaHelper.GetString("Dokumenty/Sprzedaz/Korekta/Mail/przypomnienie_o_salo_adres_cw");
                var nazwaCW = UstawieniaHelper.GetString("Dokumenty/Sprzedaz/Korekta/Mail/przypomnienie_o_salo_nazwa_cw");
                var czyWydrukowac = UstawieniaHelper.GetInt("Dokumenty/Sprzedaz/Korekta/Mail/przypomnienie_o_salo_wydruk", 0) == 1;
                var naleznosci = new Dictionary<string, decimal>();

                var naleznosciSB = new StringBuilder();

                var listaZalacznikow = new List<CMailZalacznik>();

                foreach (var korekta in grupa)
                {
                    var idKorekty = DataGettingHelper.ToInt(korekta["id_korekty"]);
                    idFaktur.Add(idKorekty);

                    var termin = DataGettingHelper.ToDateTime(korekta["termin_platnosci"]);
                    var dataSprzedazy = DataGettingHelper.ToDateTime(korekta["data_sprzedazy"]);
                    // Amounts are rounded to two decimal places before they are compared and
                    // summed.
                    var doZaplaty = DataGettingHelper.ToDecimalRounded(korekta["do_zaplaty"], 2);
                    var pozostaloDoZaplaty = DataGettingHelper.ToDecimalRounded(korekta["pozostalo_do_zaplaty"], 2);
                    var numer = DataGettingHelper.ToString(korekta["numer_dokumentu"]);
                    var waluta = DataGettingHelper.ToString(korekta["skrot_waluty"]);

                    // Only rows with positive do_zaplaty and positive pozostalo_do_zaplaty are
                    // listed. A fully paid row, or one with zero or negative do_zaplaty, is left
                    // out of the table, the totals and the attachments.
                    if (pozostaloDoZaplaty > 0 && doZaplaty > 0)
                    {
                        naleznosciSB.AppendFormat("<tr><td>{0}</td><td>{1}</td><td>{2}</td><td>{3}</td><td>{4}</td></tr>", numer, termin.ToShortDateString(), dataSprzedazy.ToShortDateString(), pozostaloDoZaplaty, waluta);
                        naleznosciSB.Append(Environment.NewLine);

                        // Totals are kept per currency; for example, PLN rows of 100.00 and 50.50
                        // plus an EUR row of 20.00 give the lines "Razem: 150.50 PLN" and "Razem:
                        // 20.00 EUR".
                        if (!naleznosci.ContainsKey(waluta))
                            naleznosci.Add(waluta, 0);
                        naleznosci[waluta] += pozostaloDoZaplaty;

                        if (czyWydrukowac)
                        {
                            var zalacznik = new CMailZalacznik();
                            zalacznik.Nazwa = string.Format("Korekta {0}.pdf", GlobalHelper.RemoveRestrictedChars(numer));
                            zalacznik.Plik = WydrukiHelper.EksportKorektaSprzedazy(idKorekty);
                            listaZalacznikow.Add(zalacznik);
                        }                        
                    }
                }

                naleznosciSB.Append(Environment.NewLine);
                foreach (var pozostalo in naleznosci)
                {
                    naleznosciSB.AppendFormat("Razem: {0} {1}", pozostalo.Value, pozostalo.Key);
                    naleznosciSB.Append(Environment.NewLine);
                }

                // The table rows and totals replace "${Naleznosci}" in the body; the template
                // subject is used unchanged.
                tresc = tresc.Replace("${Naleznosci}", naleznosciSB.ToString());
                // If both address settings are off, Do stays empty and the user must fill it in
                // the dialog.
                var doOdbiorca = Empty;

                if (placZDolu)
                {
                    doOdbiorca += Common.PobierzAdresatowMaila(kontrahent, odbiorca, sposobWysylki) + ";";
                }

                if (liczZdublowDoWlasnego)
                {
                    doOdbiorca += MailHelper.GetAddress(adresCW, nazwaCW);
                }

                var mail = new CMail
                {
                    Do = doOdbiorca,
                    Temat = szablon.Dokument.Temat,
                    Tresc = tresc,
                    FormatHTML = true
                };

                if (listaZalacznikow.Count > 0)
                    mail.Zalaczniki.AddRange(listaZalacznikow);

                using (var form = new Mail.FMailEdit())
                {
                    // The dialog result is not checked, so the next group follows whether this
                    // mail was sent or cancelled.
                    form.Nowy(mail, new MailContentDescription(szablon.Dokument.Guid, string.Empty, naleznosciSB.ToString()));
                    form.ShowDialog();
                }
            }

            return true;
        }


        /// <summary>
        /// Reads the number for the suggested file name, so it assumes the correction row exists.
        /// If the dialog is cancelled, nothing is written; otherwise File.WriteAllBytes writes the
        /// exported PDF and overwrites any file already at the chosen path.
        /// </summary>
        public static void ZapiszDoPDF(int idKorekty)
        {
            using (var dbFaktury = new NavBDKorektyFakturSprzedazy())
            {
                var numerDokumentu = dbFaktury.GetRow(idKorekty).Tables[ 0 ].Rows[ 0 ]["numer_dokumentu"].ToString();
                using (var dialog = new SavePdfFileDialog())
                {
                    dialog.FileName = $"Korekta {numerDokumentu}.pdf";
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        using (var drukarnia = new Drukarnia(WaitMessage.Hide))
                        {
                            var plik = drukarnia.EksportKorektaSprzedazy(idKorekty);
                            File.WriteAllBytes(dialog.FileName, plik);
                        }                            
                    }
                }
            }
        }

        #endregion << Methods >>
    }
}
