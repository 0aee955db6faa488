/*
 * Fills the contractor edit form's controls from three sources: the stored contractor record in
 * azf.Dokument, a company description returned by GUS, and lookup lists from the database or
 * DatabaseCache. One group of methods only builds item lists for combo boxes and the group
 * checklist. FillInformacjeOFirmie then writes the record's values into those controls, so it must
 * run after them. For the groups this order is required, because it searches bad.Items. bks loads
 * the related grids through navigators kept in the fields azj, azh, azg and azi. It also merges
 * the RODO processing register with this contractor's entries into azq.
 */
using BaseClasses;
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries;
using DatabaseLibraries.DatabaseObjectProvider.Cache;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DatabaseLibraries.DatabaseObjectProvider.Rodo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DialogsCommon;
using DialogsCommon.Helpers;
using Dalbeno.Gold.Client.Gus.Models;
using PolaDodatkowe.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FormEditCommon
{
    public partial class FEdycjaKontrahenta : FExtendedForm, IEdycjaKontrahenta, IShowableDialog, IRefreshCustomFieldsForm
    {
        /// <summary>
        /// Overwrites the visible company fields with GUS data but leaves phone, email, country,
        /// group and payment controls untouched. It changes o.Address.Post before reading it, so
        /// bdo receives the adjusted postal value.
        /// </summary>
        private void FillFieldsWithInfoAboutFirm(CompanyDescription e)
        {
            CompanyDescription o = e;
            // When the post office name equals the city, only the zip code goes into bdo.
            // Otherwise GusHelper.PostAndZipCode builds the combined value from the address.
            if (o.Address.Post == o.Address.City)
            {
                o.Address.Post = o.Address.ZipCode;
            }
            else
            {
                o.Address.Post = GusHelper.PostAndZipCode(o.Address);
            }

            bdo.Text = o.Address.Post;
            bed.Text = o.Address.Street;
            bdv.Text = GusHelper.StreetNumber(o.Address);
            bdq.Text = o.Address.City;
            bab.Text = o.Address.Voivodeship;
            bdy.Text = o.Regon;
            bdt.Text = o.Nip;
            bdr.Text = o.CompanyShortName;
            bdx.Text = o.CompanyName;
            // GUS may return no short name, so the full company name is used as the short name in
            // that case.
            if (string.IsNullOrWhiteSpace(bdr.Text))
            {
                bdr.Text = bdx.Text;
            }

            bal.EditValue = o.AdditionalData.ActivityStartedDate;
            bdj.Text = o.AdditionalData.Pkd2007;
            bdl.Text = o.AdditionalData.LegalForm;
            bdm.Text = o.AdditionalData.DetailedLegalForm;
            bdn.Text = o.AdditionalData.OwnershipType;
            bds.Text = o.AdditionalData.RegistryName;
            bdw.Text = o.AdditionalData.RegistrationAuthority;
            // A contact person is added only when the owner's first name is not blank. The last
            // name is appended after a space even if it is empty.
            if (!string.IsNullOrWhiteSpace(o.OwnerFirstName))
            {
                DodajOsobeKontaktowa($"{o.OwnerFirstName} {o.OwnerLastName}");
            }
        }

        /// <summary>
        /// Looks up the custom field definition for contractors in CustomFieldsCache and builds the
        /// field dictionary from the record's stored values. The result is kept in azs and passed
        /// with the definition to RefreshCustomFields.
        /// </summary>
        private void bkm()
        {
            CustomFieldsDefinition customFieldsDefinition = CustomFieldsCache.Cache.Definitions[PolaDodatkoweTypDokumentu.Kontrahent];
            azs = PolaDodatkowe.CustomFieldDictionaryFactory.Instance.CreateCustomFields(azf.PolaDodatkowe, customFieldsDefinition);
            RefreshCustomFields(customFieldsDefinition, azs);
        }

        /// <summary>
        /// Copies every stored contractor property into its control, then runs extra loading only
        /// for records that already exist. The combo boxes and bad must already hold their items,
        /// because values are matched against them here.
        /// </summary>
        private void FillInformacjeOFirmie()
        {
            CKontrahent dokument = azf.Dokument;
            bdr.Text = dokument.NazwaFirmy;
            bdx.Text = dokument.PelnaNazwaFirmy;
            bed.Text = dokument.Ulica;
            bdv.Text = dokument.DoDrukuNumerBudynkuLokalu;
            bdo.Text = dokument.Kod;
            bdq.Text = dokument.Miejscowosc;
            bab.Text = dokument.Wojewodztwo;
            bfk.Text = dokument.Panstwo;
            bec.Text = dokument.Telefon;
            bdp.Text = dokument.TelefonKomorkowy;
            bdk.Text = dokument.Fax;
            bdt.Text = dokument.Nip;
            bdu.Text = dokument.NipKraj;
            bka.Text = dokument.NumerGLN;
            bee.Text = dokument.Opis;
            bep.Text = dokument.Pesel;
            bey.Text = dokument.OsobaImie;
            bfd.Text = dokument.OsobaNazwisko;
            bfe.Text = dokument.OsobaTytul;
            bev.EditValue = dokument.OsobaDataUrodzenia;
            ber.Text = dokument.DowodNumer;
            bfb.Text = dokument.DowodWydanyPrzez;
            beu.EditValue = dokument.DowodWydanyData;
            bal.EditValue = dokument.DzialalnoscDataRozpoczecia;
            bdj.Text = dokument.DzialalnoscPKD;
            bdl.Text = dokument.DzialalnoscFormaPrawnaOgolna;
            bdm.Text = dokument.DzialalnoscFormaPrawnaSzczegolna;
            bdn.Text = dokument.DzialalnoscFormaWlasnosci;
            bdw.Text = dokument.DzialalnoscOrganRejestowy;
            bds.Text = dokument.DzialalnoscNazwaRejestru;
            bhs.EditValue = dokument.StatusVAT;
            // Resets the employee box to its first item, the "(brak)" entry added by bkt, before
            // the assigned employee id is applied.
            bae.SelectedIndex = 0;
            bae.EditValue = dokument.PrzydzielonyPracownik;
            // REGON is stored as one string: text before the first space goes to bdy and the rest
            // to bdz. For example, "123456789 0001" gives "123456789" and "0001", while
            // "123456789" gives an empty bdz.
            string regon = dokument.Regon;
            int indeksSpacji = regon.IndexOf(' ');
            if (indeksSpacji >= 0)
            {
                bdy.Text = regon.Substring(0, indeksSpacji);
                bdz.Text = regon.Substring(indeksSpacji + 1);
            }
            else
            {
                bdy.Text = regon;
                bdz.Text = string.Empty;
            }

            bjj.Text = dokument.NumerKonta;
            bea.Text = dokument.StronaWWW;
            bfm.Text = dokument.Email1;
            bhk.Text = dokument.Email2;
            beb.Text = dokument.Symbol;
            // Grupy kontrahentów
            int grupa = dokument.Grupa;
            // Grupa is a bit mask. Each pass tests its lowest bit, then halves it, while i walks
            // the bit values 1, 2, 4 … up to 536870912 (30 passes). A set bit checks every item in
            // bad whose Id equals i. For grupa = 5 (binary 101), Ids 1 and 4 are checked. A group
            // whose Id is not a power of two is never checked here.
            for (int i = 1; i < 1073741824; i *= 2)
            {
                if (grupa % 2 == 1)
                {
                    for (int j = 0; j < bad.Items.Count; j++)
                    {
                        if (((GrupaKontrahentaItem)bad.Items[j]).Id == i)
                        {
                            bad.SetItemChecked(j, true);
                        }
                    }
                }

                grupa /= 2;
            }

            baa.Checked = dokument.DrukujPelnaNazweFirmy;
            bac.Checked = dokument.Zablokowany;
            bfo.Checked = dokument.UwagaPlatnosci;
            bfn.Checked = dokument.UwagaDostawy;
            bfp.Checked = dokument.UwagaWykonanie;
            azz.Checked = dokument.ZgodaNaFakturyElektroniczne;
            bkg.Checked = dokument.ZgodaNaWysylkeKSeF;
            bfl.Stawka = dokument.StawkaVAT;
            bjl.Checked = dokument.CennikIndywidualny;
            bcx.Value = dokument.PlatnoscDni;
            bcy.Value = dokument.Rabat;
            bho.Text = DataGettingHelper.ToString(dokument.PlatnoscOpis, bho.Text);
            bjg.EditValue = azf.Dokument.WalutaDomyslna;
            // A missing default account or cash register becomes -1, the value of the "(domyślna z
            // profilu użytkownika)" item added by bkq and bkh(ImageComboBoxEdit).
            bfq.EditValue = azf.Dokument.KontoDomyslne ?? (-1);
            bit.EditValue = azf.Dokument.KasaDomyslna ?? (-1);
            bkd.EditValue = azf.Dokument.CenaDomyslna;
            bhm.EditValue = azf.Dokument.SposobLiczenia;
            //Dane Osobowe Kontrahenta
            bgu.EditValue = dokument.DOS_CelPrzetwarzania;
            bgs.EditValue = dokument.DOS_KategoriaOsoby;
            bgq.EditValue = dokument.DOS_ZrodloPozyskania;
            bgm.EditValue = dokument.DOS_ZgodaNaMarketing;
            bgo.EditValue = dokument.DOS_ZgodaNaPrzetwarzanie;
            bgk.EditValue = dokument.DOS_ZgodaNaPrzekazywanie;
            bgd.EditValue = dokument.DOS_OdwolanieZgodyNaMarketing;
            bgb.EditValue = dokument.DOS_OdwolanieZgodyNaPrzekazywanie;
            bgf.EditValue = dokument.DOS_OdwolanieZgodyNaPrzetwarzanie;
            bgi.EditValue = dokument.DOS_ZgodaNaMarketingData;
            bgj.EditValue = dokument.DOS_ZgodaNaPrzetwarzanieData;
            bgh.EditValue = dokument.DOS_ZgodaNaPrzekazywanieData;
            bfz.EditValue = dokument.DOS_OdwolanieZgodyNaMarketingData;
            bfy.EditValue = dokument.DOS_OdwolanieZgodyNaPrzekazywanieData;
            bga.EditValue = dokument.DOS_OdwolanieZgodyNaPrzetwarzanieData;
            // Creation and last-change audit data are shown as one string each: date, user id and
            // user name separated by spaces.
            bfw.EditValue = $"{dokument.DCDate} {dokument.DCUserID} {dokument.DCUserName}";
            bfv.EditValue = $"{dokument.DMDate} {dokument.DMUserID} {dokument.DMUserName}";
            // Cells of the bid column are editable only for users with the "Rodo:EdycjaOsoba"
            // right.
            bid.OptionsColumn.AllowEdit = CCommonSettings.CurrentUserProfile.HasAccessTo("Rodo:EdycjaOsoba");
            bkc.EditValue = dokument.JpkKodyProcedur;
            // For a new contractor, the print-full-name checkbox takes the program setting,
            // replacing the value set from the record above. The other loading steps run only for
            // an existing record.
            if (IsDocumentNew)
            {
                baa.Checked = UstawieniaHelper.GetBool("NowyKontrahentNazwyDrukOnAllForms");
            }
            else
            {
                eji();
                ejk();
                ejg();
                ejh();
                ejj();
                bkk();
            }
        }

        /// <summary>
        /// Lists only price kinds with PokazywacNaWydrukach set, after a first item whose value is
        /// Guid.Empty for the user profile's default. That first item is selected, so a record
        /// value must be assigned afterwards.
        /// </summary>
        private void bko()
        {
            List<RodzajCeny> list = DatabaseLibraries.DatabaseObjectProvider.RodzajeCen.RodzajeCen.WczytajRodzajeCen();
            bkd.Properties.Items.Clear();
            bkd.Properties.Items.Add(new ImageComboBoxItem("(domyślna z profilu użytkownika)", Guid.Empty, -1));
            foreach (RodzajCeny item in list.Where(x => x.PokazywacNaWydrukach))
            {
                bkd.Properties.Items.Add(new ImageComboBoxItem(item.Nazwa, item.Guid, -1));
            }

            bkd.EditValue = Guid.Empty;
        }

        /// <summary>
        /// Fills a plain combo box with payment form names as text. The other bkh overload, for
        /// ImageComboBoxEdit, loads cash registers instead.
        /// </summary>
        private void bkh(ComboBoxEdit e)
        {
            e.Properties.Items.Clear();
            foreach (var formaPlatnosci in DatabaseCache.Cache.FormyPlatnosci)
            {
                e.Properties.Items.Add(formaPlatnosci.Nazwa);
            }
        }

        /// <summary>
        /// Builds the checklist items used by the bit-mask loop in FillInformacjeOFirmie. Each
        /// item's Id comes from GRU_ID. Items are appended to bad without clearing it first.
        /// </summary>
        private void bkp()
        {
            DataTable dataTable;
            using (NavBDGrupyKontrahentow nav = new NavBDGrupyKontrahentow())
            {
                // Only groups with NIEZAARCHIWIZOWANE <> 0 are listed, and only the first page is
                // read. Group items must be loaded before bkn so their checkboxes can be set.
                nav.SetFilter("NIEZAARCHIWIZOWANE <> 0");
                dataTable = nav.FirstPage();
            }

            foreach (DataRow row in dataTable.Rows)
            {
                GrupaKontrahentaItem grupaKontrahentaItem = new GrupaKontrahentaItem();
                grupaKontrahentaItem.Id = DataGettingHelper.ToInt(row["GRU_ID"]);
                grupaKontrahentaItem.Nazwa = DataGettingHelper.ToString(row["NAZWA"]);
                bad.Items.Add(grupaKontrahentaItem);
            }
        }

        /// <summary>
        /// Fills an image combo with cash registers keyed by Id. The first item has value -1 and is
        /// selected, meaning the user profile's default.
        /// </summary>
        private void bkh(ImageComboBoxEdit e)
        {
            e.Properties.Items.Clear();
            e.Properties.Items.Add(new ImageComboBoxItem("(domyślna z profilu użytkownika)", -1, -1));
            foreach (var kasa in DatabaseCache.Cache.Kasy)
            {
                e.Properties.Items.Add(new ImageComboBoxItem(kasa.Nazwa, kasa.Id, -1));
            }

            e.EditValue = -1;
        }

        /// <summary>
        /// Lists bank accounts keyed by ID behind a -1 "profile default" item, and selects that
        /// item.
        /// </summary>
        private void bkq()
        {
            bfq.Properties.Items.Clear();
            bfq.Properties.Items.Add(new ImageComboBoxItem("(domyślna z profilu użytkownika)", -1, -1));
            foreach (var konto in DatabaseCache.Cache.Konta)
            {
                bfq.Properties.Items.Add(new ImageComboBoxItem(konto.NazwaKonta, konto.ID, -1));
            }

            bfq.EditValue = -1;
        }

        /// <summary>
        /// Fills the country box with plain strings, so bfk.Text can also hold a country that is
        /// not in the list.
        /// </summary>
        private void bkr()
        {
            List<string> list = PanstwaKontrahentow.DajPanstwaKontrahentow();
            bfk.Properties.Items.Clear();
            foreach (string item in list)
            {
                bfk.Properties.Items.Add(item);
            }
        }

        /// <summary>
        /// Creates four navigators, each filtered by DocumentID with a page size of 1000. The first
        /// page of each is bound to its grid, so at most 1000 rows show per grid. The navigators
        /// stay in fields instead of being disposed like the local ones below.
        /// </summary>
        private void bks()
        {
            azj = new NavBDOsobyKontaktowe();
            azj.PageSize = 1000;
            azj.SetFilter(base.DocumentID);
            baj.DataSource = azj.FirstPage();
            azh = new NavBDNotatki();
            azh.PageSize = 1000;
            azh.SetFilter(base.DocumentID);
            bah.DataSource = azh.FirstPage();
            azg = new NavBDAdresyWysylek();
            azg.PageSize = 1000;
            azg.SetFilter(base.DocumentID);
            baf.DataSource = azg.FirstPage();
            azi = new NavBDOdbiorcyDanych();
            azi.PageSize = 1000;
            azi.SetFilter(base.DocumentID);
            bgw.DataSource = azi.FirstPage();
            ben.WczytajZalaczniki(azf.Dokument.Guid);
            // Reads the whole RODO processing register, independent of this contractor.
            List<CCzynnoscPrzetwarzania> list = new List<CCzynnoscPrzetwarzania>();
            using (NavBDRodoRejestrCzynnosci nav = new NavBDRodoRejestrCzynnosci())
            {
                DataTable table = nav.AllDataTable();
                list.AddRange(table.Rows.OfType<DataRow>().Select(CCzynnoscPrzetwarzania.UtworzDokument));
            }

            // With at least one register entry, the processing grid is filled. With none, bhy is
            // hidden and bhz fills its place.
            if (list.Any())
            {
                using (NavBDRodoRejestrCzynnosciDoKartoteki nav2 = new NavBDRodoRejestrCzynnosciDoKartoteki())
                {
                    DataTable dataTable = nav2.DajRejestrKontrahenta(DocumentID);
                    // Reads this contractor's own register entries, which are then matched to the
                    // full register by DO_ID.
                    var czynnosciKontrahenta = dataTable.Rows.OfType<DataRow>().Select(ejn).ToList();
                    azq = list.Select(x =>
                    {
                        // Each register entry gets the contractor's matching record by DO_ID; if
                        // several match, the first is used. With no match, the per-contractor
                        // properties stay null while the register's own name, purpose and
                        // categories are still shown.
                        CzynnosciDoKartoteki czynnosciDoKartoteki = czynnosciKontrahenta.FirstOrDefault(y => y.DO_ID == x.DO_ID);
                        return new PrzetwarzanieDanych
                        {
                            DO_ID = x.DO_ID,
                            Nazwa = x.Nazwa,
                            Cel = x.Cel,
                            OpisKategoriiPrzetwarzanychDanych = x.OpisKategoriiPrzetwarzanychDanych,
                            KategorieOsobKtorychDotycza = x.KategorieOsobKtorychDotycza,
                            IstniejePrzetwarzanieDanych = czynnosciDoKartoteki?.IstniejePrzetwarzanieDanych,
                            ZgodaNaPrzetwarzanieDanych = czynnosciDoKartoteki?.ZgodaNaPrzetwarzanieDanych,
                            DataOstatniejZmiany = czynnosciDoKartoteki?.DataOstatniejZmiany,
                            NazwaUzytkownikaOstatniejZmiany = czynnosciDoKartoteki?.NazwaUzytkownikaOstatniejZmiany,
                            NazwaUzytkownikaStworzenia = czynnosciDoKartoteki?.NazwaUzytkownikaStworzenia
                        };
                    }).ToList();

                    bin.DataSource = azq;
                }

                bhy.Dock = DockStyle.Fill;
                // These two buttons need a saved contractor (DocumentID above zero) and the
                // "Rodo:EdycjaOsoba" right.
                bir.Enabled = DocumentID > 0 && CCommonSettings.CurrentUserProfile.HasAccessTo("Rodo:EdycjaOsoba");
                biq.Enabled = DocumentID > 0 && CCommonSettings.CurrentUserProfile.HasAccessTo("Rodo:EdycjaOsoba");
            }
            else
            {
                bhy.Visible = false;
                bhz.Dock = DockStyle.Fill;
                bhz.Visible = true;
            }
        }

        /// <summary>
        /// Lists employees keyed by CDN_KADROWE_ID after a "(brak)" item with value 0.
        /// </summary>
        private void bkt()
        {
            using (NavBDPracownicy nav = new NavBDPracownicy(false))
            {
                DataTable dataTable = nav.FirstPage();
                bae.Properties.Items.Clear();
                bae.Properties.Items.Add(new ImageComboBoxItem("(brak)", 0, -1));
                foreach (DataRow row in dataTable.Rows)
                {
                    ImageComboBoxItem imageComboBoxItem = new ImageComboBoxItem();
                    // The description is "SKROT - PIERWSZY_SKROT", with only outer whitespace
                    // trimmed. With an empty SKROT and PIERWSZY_SKROT "AB", " - AB" becomes "-
                    // AB".
                    imageComboBoxItem.Description = (DataGettingHelper.ToString(row["SKROT"]) + " - " + DataGettingHelper.ToString(row["PIERWSZY_SKROT"])).Trim();
                    imageComboBoxItem.Value = DataGettingHelper.ToInt(row["CDN_KADROWE_ID"]);
                    bae.Properties.Items.Add(imageComboBoxItem);
                }
            }
        }

        /// <summary>
        /// Replaces the VAT rate list with a fixed set of eleven items. Percentage rates use their
        /// own number as the value, and the remaining kinds use values from 250 to 255.
        /// </summary>
        private void bku()
        {
            bfl.Properties.Items.Clear();
            bfl.Properties.Items.AddRange(new ImageComboBoxItem[11]
            {
                new ImageComboBoxItem("Brak", 0, -1),
                new ImageComboBoxItem("5%", 5, -1),
                new ImageComboBoxItem("7%", 7, -1),
                new ImageComboBoxItem("8%", 8, -1),
                new ImageComboBoxItem("23%", 23, -1),
                new ImageComboBoxItem("np", 254, -1),
                new ImageComboBoxItem("npUE", 253, -1),
                new ImageComboBoxItem("np(bez skutków podatkowych)", 251, -1),
                new ImageComboBoxItem("zw", 255, -1),
                new ImageComboBoxItem("Wewnątrzwspólnotowa dostawa towarów", 250, -1),
                new ImageComboBoxItem(string.Empty, 252, -1)
            });
        }

        /// <summary>
        /// Lists currencies by symbol, with the symbol as both text and value. The first item has a
        /// null value for the user profile's default. Unlike the other loaders, it does not set
        /// EditValue.
        /// </summary>
        private void bki(ImageComboBoxEdit e)
        {
            e.Properties.Items.Clear();
            e.Properties.Items.Add(new ImageComboBoxItem("(domyślna z profilu użytkownika)", null, -1));
            foreach (IWaluta waluta in DatabaseCache.Cache.Waluty)
            {
                e.Properties.Items.Add(waluta.Symbol, waluta.Symbol, -1);
            }
        }
    }
}
