/*
 * Runs a step-by-step wizard that registers a new company, optionally filling its details from the
 * GUS register by NIP. The start step takes a NIP or REGON, the consent step decides whether to
 * query GUS, and the data step checks the number and name before moving to the logo step. The logo
 * step's Dalej loads the selected profile, saves a Podmiot built from the form fields and posts
 * its data, then closes with DialogResult.OK. The GUS query temporarily overwrites two global
 * CCommonSettings values, which the response handler restores. Its reply arrives on a continuation
 * and reaches the controls through Invoke.
 */
using BaseClasses;
using BaseClasses.Helpers;
using CommonControls;
using DatabaseLibraries.DatabaseObjectProvider.Podmiot;
using DevExpress.XtraRichEdit.API.Native;
using Dalbeno.Gold.Client;
using Dalbeno.Gold.Client.Gus;
using Dalbeno.Gold.Client.Gus.Models;
using PolaDodatkowe.Profile;
using PolaDodatkowe.Profile.Metadata;
using PolaDodatkowe.Profile.Providers;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DialogsMenu
{
    public partial class FNowaFirma : BaseClasses.FBaseForm
    {
        /// <summary>
        /// Snapshot of the global NIP and licence number taken at construction;
        /// api_ResponseReceived writes these back after QueryGus has overwritten them.
        /// </summary>
        private string olddNIP;
        private string oldLicenceNumber;
        private IGusApi api;
        /// <summary>
        /// Digits-only number accepted on the start step; SaveData decides from it whether to query
        /// GUS.
        /// </summary>
        private string reqNIP;
        /// <summary>
        /// Filled by the provider and reordered in place by PrepareProfiles.
        /// </summary>
        private readonly List<ProfileMetadata> profiles;
        /// <summary>
        /// Current combo selection, set by cbxPROFILE_SelectedValueChanged; SaveProfile does
        /// nothing while it is null.
        /// </summary>
        private ProfileMetadata profile;
        /// <summary>
        /// Built by SavePodmiot and read afterwards by SendRequestToCRM, so those two must run in
        /// that order.
        /// </summary>
        private Podmiot nowyPodmiot;

        public FNowaFirma()
        {
            InitializeComponent();

            olddNIP = CCommonSettings.KodNIP;
            oldLicenceNumber = CCommonSettings.LicenceNumber;

            var profileListProvider = ProfileListProviderFactory.Create();
            profiles = profileListProvider.Profiles;

            // This must run before AddProfilesToUi, because that method takes the first visible
            // entry of the reordered list as the default.
            PrepareProfiles();
            AddProfilesToUi();

            // Any way of closing the form other than NextTab reports Cancel.
            DialogResult = DialogResult.Cancel;

            // The default profile chosen above stays fixed because the user cannot open the combo.
            cbxPROFILE.Enabled = false;
        }
     
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            tab.SelectedTab = tabStart;

            // The data step's back button and the step labels of the data and logo steps start
            // hidden.
            ucAnuluj.Visible = false;
            lblRegonInfo.Visible = false;
            lblLogoInfo.Visible = false;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            tbNIPREGON.Focus();
        }

        #region Events

        private void ubTurnOff_Click(object sender, EventArgs e)
        {
            tab.SelectedTab = tabStart;
        }

        private void uZRodzPL_Click(object sender, EventArgs e) => tab.SelectedTab = tabFirmaDaneG;
        private void btZRODGosc_Click(object sender, EventArgs e) => tab.SelectedTab = tabFirmaDaneG;

        private void ucWklej_Click(object sender, EventArgs e) => picLogo.EditValue = null;
        /// <summary>
        /// Pastes a clipboard image by re-encoding it as JPEG bytes, matching picLogo's ByteArray
        /// store mode; the stream is disposed once the bytes are copied out.
        /// </summary>
        private void ucWstaw_Click(object sender, EventArgs e)
        {
            if (Clipboard.ContainsImage())
            {
                var image = Clipboard.GetImage();
                if (image != null)
                {
                    var imageStream = new MemoryStream();
                    try
                    {
                        image.Save(imageStream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        picLogo.EditValue = imageStream.ToArray();
                    }
                    finally
                    {
                        imageStream.Dispose();
                    }
                }
            }
            else
            {
                DH.ShowInfo("Schowek nie zawiera obrazu");
            }
        }
        /// <summary>
        /// Reads a chosen file straight into picLogo as raw bytes. Files above 1024 * 1024 =
        /// 1,048,576 bytes are refused with a warning and the current logo is kept, so a 2 MB file
        /// changes nothing.
        /// </summary>
        private void ucZmienLogo_Click(object sender, EventArgs e)
        {
            var od = new OpenFileDialog();
            try
            {
                if (od.ShowDialog(this) == DialogResult.OK)
                {
                    var fi = new FileInfo(od.FileName);
                    if (fi.Length > 1024 * 1024)
                    {
                        DH.ShowWarning("logo ma tylko wyświetlać, a twoj plik jest nadmiernie duży.");
                        return;
                    }
                    picLogo.EditValue = File.ReadAllBytes(od.FileName);
                }
            }
            finally
            {
                od.Dispose();
            }
        }

        private void ucLogOneScreen_Click(object sender, EventArgs e) => SaveData();

        private void ubStart_Click(object sender, EventArgs e) => SendRequest();

        private void ubTurnOn_Click(object sender, EventArgs e) => NextTab();

        private void ubDaneDalej_Click(object sender, EventArgs e) => ValidateCompanyData();

        private void ubProfilDalej_Click(object sender, EventArgs e) => ShowLogoTab();

        private void uOmnieWWW_Click(object sender, EventArgs e) => Link();

        /// <summary>
        /// Marks Ctrl+Tab as handled and suppresses its key press, so the combination is not passed
        /// on.
        /// </summary>
        private void FNowaFirma_KeyDown(object sender, KeyEventArgs e)
        {
            // prevent tab keypress
            if (e.Control && e.KeyCode == Keys.Tab)
            {
                e.Handled = true;
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Typing re-checks the number with whileChange set, so clearing the field only removes the
        /// error; leaving the field checks even empty text.
        /// </summary>
        private void tbNIP_TextChanged(object sender, EventArgs e) => NipValidate(tbNIP, true);
        private void tbNIP_Validating(object sender, CancelEventArgs e) => NipValidate(tbNIP, false);

        /// <summary>
        /// Enter in the start field does the same as the start step's Dalej button.
        /// </summary>
        private void tbNIPREGON_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SendRequest();
            }
        }

        private void tbREGON_TextChanged(object sender, EventArgs e) => NipValidate(tbNIPREGON, true);
        private void tbREGON_Validating(object sender, CancelEventArgs e) => NipValidate(tbNIPREGON, false);

        #endregion

        /// <summary>
        /// Keeps the profile field in step with the combo and shows that profile's description
        /// under it.
        /// </summary>
        private void cbxPROFILE_SelectedValueChanged(object sender, EventArgs e)
        {
            profile = NowaFirmaProfileToUse();
            lblAutomaty.Text = profile.Description.ContentDescription;
            lblAutomaty.Visible = true;
        }

        #region Methods

        /// <summary>
        /// Continuation of the GUS request, so it may run off the UI thread; control updates
        /// therefore go through Invoke. The saved global settings are restored first, whatever the
        /// outcome. On a faulted task or an unsuccessful reply no field is filled, but the wizard
        /// still moves on to the data step for manual entry.
        /// </summary>
        private void api_ResponseReceived(System.Threading.Tasks.Task<ApiResponse<GusData>> receivedTask)
        {
            CCommonSettings.KodNIP = olddNIP;
            CCommonSettings.LicenceNumber = oldLicenceNumber;

            if (receivedTask.IsCompleted && !receivedTask.IsFaulted)
            {
                DialogsCommon.Helpers.GusHelper.CompanyNotFound(receivedTask.Result);
                DialogsCommon.Helpers.GusHelper.MultipleEntriesWithSameRegonExist(receivedTask.Result);
                if (DialogsCommon.Helpers.GusHelper.Succeeded(receivedTask.Result))
                {
                    var companyDescription = receivedTask.Result.Data.CompanyDescription;
                    this.Invoke((Action)delegate
                    {
                        tbNAZWA.Text = companyDescription.CompanyName;
                        tbREGON.Text = companyDescription.Regon;
                        tbIMIE.Text = companyDescription.OwnerFirstName;
                        tbNAZWISKO.Text = companyDescription.OwnerLastName;
                        tbKOD.Text = companyDescription.Address.ZipCode;
                        tbMIEJSCOWOSC.Text = companyDescription.Address.City;
                        tbULICA.Text = companyDescription.Address.Street;
                        tbNRDOMU.Text = DialogsCommon.Helpers.GusHelper.StreetNumber(companyDescription.Address);
                        // The province from GUS is matched case-insensitively against the combo's
                        // fixed list; without a match the combo keeps its current text.
                        var found = cbxWOJEWODZTWO.Properties.Items.OfType<String>().FirstOrDefault(s => string.Equals(s, companyDescription.Address.Voivodeship, StringComparison.InvariantCultureIgnoreCase));
                        if (found != null)
                        {
                            cbxWOJEWODZTWO.Text = found;
                        }
                        lblStatus.Text = "Poprawnie uzyskano dane firmy.";
                    });
                }
            }

            Invoke((Action)OnRequestCompleted);
        }

        private void OnRequestCompleted()
        {
            tab.SelectedTab = tabFirmaDaneG;
        }

        /// <summary>
        /// Order matters: the profile is loaded and the company saved before its data is posted,
        /// and DialogResult is set to OK before Close so the caller sees success.
        /// </summary>
        private void NextTab()
        {
            DialogResult = DialogResult.OK;

            SaveProfile();
            SavePodmiot();
            SendRequestToCRM();
            
            Close();
        }

        /// <summary>
        /// The local reqNIP shadows the field and is only stored once it passes both checks. After
        /// digit extraction an empty result or one shorter than 6 characters is rejected, so 5
        /// digits fail and 6 pass.
        /// </summary>
        private void SendRequest()
        {
            string reqNIP = ValidationHelper.ExtractDigits(tbNIPREGON.Text);

            if (reqNIP == "")
            {
                DH.ShowInfo("Podaj prosze NIP lub RGON");
                return;
            }

            if (reqNIP.Length < 6)
            {
                DH.ShowInfo("Za krótki numer NIP lub REGON.");
                return;
            }

            this.reqNIP = reqNIP;
            tab.SelectedTab = tabFirmaDaneF;

        }
        /// <summary>
        /// Requires the consent checkbox. A number that passes PoprawnyNIP is copied into the NIP
        /// field, the download step is shown and GUS is queried; any other number goes straight to
        /// the empty data step.
        /// </summary>
        private void SaveData()
        {
            if (!uWLogowaniuPort.Checked)
            {
                DH.ShowInfo("Zaakceptuj potrzebę transmisji danych.");
                return;
            }

            if (ValidationHelper.PoprawnyNIP(reqNIP))
            {
                tbNIP.Text = tbNIPREGON.Text;
                tab.SelectedTab = tabNIPKraj;
                QueryGus(reqNIP);
            }
            else
            {
                if (ValidationHelper.PoprawnyNIP(reqNIP))
                {
                    tbNIP.Text = tbNIPREGON.Text;
                }
                tab.SelectedTab = tabFirmaDaneG;
            }
        }
        /// <summary>
        /// Only the digit count of the NIP field is checked here (at least 6), plus a non-blank
        /// company name; passing moves straight to the logo step.
        /// </summary>
        private void ValidateCompanyData()
        {
            if (ValidationHelper.ExtractDigits(tbNIP.Text).Length < 6)
            {
                DH.ShowInfo("Za krótki numer NIP lub REGON.");
                return;
            }

            if (string.IsNullOrWhiteSpace(tbNAZWA.Text.Trim()))
            {
                DH.ShowInfo("Podaj nazwę firmy.");
                return;
            }

            tab.SelectedTab = tabLogo;
        }
        private void ShowLogoTab()
        {
            tab.SelectedTab = tabLogo;
        }
        private void Link()
        {
            GlobalHelper.OpenSite("www.dalbeno.pl", null);
        }

        /// <summary>
        /// Joins the printable contact data, a line break, the web page and the e-mail prefixed
        /// with "mailto: ". The final Trim drops the line break when both web page and e-mail are
        /// empty, leaving just the contact data.
        /// </summary>
        private string FirstHeaderText(Podmiot podmiot)
        {
            return string.Format("{0}{1}{2}{3}",
                                  podmiot.Dokument.DoDrukuDaneTeleadresowe,
                                  Environment.NewLine,
                                  podmiot.Dokument.StronaWWW.Length > 0 ? podmiot.Dokument.StronaWWW : string.Empty,
                                  podmiot.Dokument.Email.Length > 0 ? "mailto: " + podmiot.Dokument.Email : string.Empty).Trim();
        }

        /// <summary>
        /// The global NIP and licence number are set before the client is created;
        /// api_ResponseReceived restores the values saved in the constructor.
        /// </summary>
        private void QueryGus(string nip)
        {
            CCommonSettings.KodNIP = nip;
            CCommonSettings.LicenceNumber = "TORTAZO-342499367";
            api = GoldHelper.CreateClient<IGusApi>();
            api.GetGusDataAsync(nip)
                .ContinueWith(api_ResponseReceived);
        }
        /// <summary>
        /// Loads the file named by the selected profile's metadata; with no profile selected
        /// nothing is loaded.
        /// </summary>
        private void SaveProfile()
        {
            if (profile is null)
            {
                return;
            }
            var profileLoader = ProfileLoaderFactory.Create(profile.FileName);
            profileLoader.Load();
        }
        /// <summary>
        /// Copies every field trimmed into a new Podmiot. The full name repeats the short name, and
        /// the default place of issue repeats the city.
        /// </summary>
        private void SavePodmiot()
        {
            nowyPodmiot = new Podmiot();
            nowyPodmiot.Dokument.NazwaFirmy = tbNAZWA.Text.Trim();
            nowyPodmiot.Dokument.NazwaFirmyPelna = nowyPodmiot.Dokument.NazwaFirmy;
            nowyPodmiot.Dokument.DrukujPelnaNazwe = true;
            nowyPodmiot.Dokument.Nip = tbNIP.Text.Trim();
            nowyPodmiot.Dokument.NipKraj = cbxNIPKraj.Text.Trim();
            nowyPodmiot.Dokument.Regon = tbREGON.Text.Trim();
            nowyPodmiot.Dokument.Imie = tbIMIE.Text.Trim();
            nowyPodmiot.Dokument.Nazwisko = tbNAZWISKO.Text.Trim();
            nowyPodmiot.Dokument.Kod = tbKOD.Text.Trim();
            nowyPodmiot.Dokument.Miejscowosc = tbMIEJSCOWOSC.Text.Trim();
            nowyPodmiot.Dokument.Ulica = tbULICA.Text.Trim();
            nowyPodmiot.Dokument.NrDomu = tbNRDOMU.Text.Trim();
            nowyPodmiot.Dokument.Wojewodztwo = cbxWOJEWODZTWO.Text.Trim();
            nowyPodmiot.Dokument.Panstwo = tbPANSTWO.Text.Trim();
            nowyPodmiot.Dokument.PanstwoKod = ccbxPANSTWOKOD.Text.Trim();
            nowyPodmiot.Dokument.Telefon = tbTELEKONTAKT.Text.Trim();
            nowyPodmiot.Dokument.Email = cbxEMAIL.Text.Trim();
            nowyPodmiot.Dokument.StronaWWW = ccbxWWW.Text.Trim();
            nowyPodmiot.Dokument.Logo = picLogo.Image;
            nowyPodmiot.Dokument.DomyslneMiejsceWystawienia = nowyPodmiot.Dokument.Miejscowosc;

            // The header is rendered to RTF with every paragraph right-aligned before the company
            // is saved.
            var richEdit = new DevExpress.XtraRichEdit.RichEditDocumentServer();
            richEdit.Text = FirstHeaderText(nowyPodmiot);
            foreach (Paragraph parg in richEdit.Document.Paragraphs)
            {
                parg.Alignment = ParagraphAlignment.Right;
            }
            nowyPodmiot.Dokument.NaglowekWydrukuRtf = richEdit.RtfText;

            Podmiot.ZapiszPodmiot(nowyPodmiot);
        }

        /// <summary>
        /// A failure to post is only logged, so NextTab still goes on to close the form.
        /// </summary>
        private void SendRequestToCRM()
        {
            try
            {
                WebAccess.WebAccess.PostClientData("https://api.dalbeno.example/", nowyPodmiot.Dokument, true);
            }
            catch (Exception e)
            {
                ErrorHelper.SaveErrorInformation(e);
            }
        }

        /// <summary>
        /// While typing, an empty field just clears the error. When the field is validated, empty
        /// text is still passed to PoprawnyNIP.
        /// </summary>
        private void NipValidate(Control ct, bool whileChange)
        {
            if (whileChange && (string.IsNullOrWhiteSpace(ct.Text)))
            {
                epNIPandREGON.Clear();
                return;
            }
            if (ValidationHelper.PoprawnyNIP(ValidationHelper.ExtractDigits(ct.Text)))
            {
                epNIPandREGON.Clear();
            }
            else
            {
                epNIPandREGON.SetError(ct, "niestety niewłaściwie wpisany NIP lub REGON");
            }
        }

        /// <summary>
        /// Each visible profile is added with its display name as description and its metadata as
        /// value, which NowaFirmaProfileToUse casts back. With no profiles, or none visible,
        /// nothing is selected.
        /// </summary>
        private void AddProfilesToUi()
        {
            if (profiles is null || !profiles.Any())
            {
                return;
            }

            var visibleProfiles = profiles.Where(x => x.Description.IsVisible);
            foreach (var profile in visibleProfiles)
            {
                cbxPROFILE.Properties.Items.Add(profile.DisplayName, profile, -1);
            }

            var defaultProfile = visibleProfiles.FirstOrDefault();
            if (defaultProfile is null)
            {
                return;
            }
            cbxPROFILE.SelectItemByDescription(defaultProfile.DisplayName);
        }

        /// <summary>
        /// Moves the profile with the fixed name to the front, so it becomes the default if
        /// visible: [A, B, that profile] becomes [that profile, A, B]. If it is absent the order is
        /// unchanged.
        /// </summary>
        private void PrepareProfiles()
        {
            // ustawiamy domyślny
            var selectedProfile = profiles.FirstOrDefault(x => x.Description.ProfileName == "Wystartuj.");
            if (selectedProfile is null)
            {
                return;
            }

            profiles.Remove(selectedProfile);
            profiles.Insert(0, selectedProfile);
        }

        /// <summary>
        /// Assumes an item is selected; SelectedItem is read as an ImageComboBoxItem and its Value
        /// cast to ProfileMetadata.
        /// </summary>
        private ProfileMetadata NowaFirmaProfileToUse()
        {
            var selectedValue = cbxPROFILE.SelectedItem as DevExpress.XtraEditors.Controls.ImageComboBoxItem;
            return (ProfileMetadata)selectedValue.Value;
        }

        #endregion
        
        
    }
}
