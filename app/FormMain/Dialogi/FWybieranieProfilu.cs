/*
 * Dialog where the user picks the profile of custom field definitions to load. The constructor
 * reads the profile list, sorts it by display name, moves the main profile to the front, and fills
 * the combo with the visible profiles. It then marks the stored current profile and selects it.
 * Changing the selection recomputes two flags, and those flags drive the warning strip and the
 * confirmation question on OK. The checkbox gates everything: while it is unchecked, the combo is
 * disabled and OK just closes without loading anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses;
using BaseClasses.Helpers;
using CommonClasses.PolaDodatkowe.Definitions;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;
using DatabaseLibraries.DatabaseObjectProvider.PolaDodatkowe;
using DevExpress.XtraEditors.Controls;
using PolaDodatkowe.Helpers;
using PolaDodatkowe.Profile;
using PolaDodatkowe.Profile.Metadata;
using PolaDodatkowe.Profile.Providers;

namespace FormMain.Dialogi
{
    public partial class FWybieranieProfilu : FBaseForm
    {
        /// <summary>
        /// Profile name that UstawNajwazniejszyProfilJakoPierwszy moves to the head of the list, so
        /// it is listed first in the combo.
        /// </summary>
        private const string NajwazniejszyProfilNazwa = "PROFIL_GLOWNY";

        /// <summary>
        /// Sorted list of every known profile, including invisible ones; only visible ones become
        /// combo items.
        /// </summary>
        private readonly List<ProfileMetadata> _profileFiles;
        private ProfileMetadata _selectedProfile;
        /// <summary>
        /// True when the selected profile lists a document type that already has custom field data
        /// in the database.
        /// </summary>
        private bool _someMandatoryFieldsHaveChanged;
        /// <summary>
        /// True when any document type other than Nieznany has a definition; this does not depend
        /// on the selected profile.
        /// </summary>
        private bool _anySelectedFieldsEssential;
        /// <summary>
        /// True when the stored current profile differs from the definitions now in the database.
        /// </summary>
        private bool _isCurrentProfile;

        public FWybieranieProfilu()
        {
            InitializeComponent();
            IProfileListProvider profileListProvider = ProfileListProviderFactory.Create();
            _profileFiles = profileListProvider.Profiles
                .OrderBy(p => p.DisplayName).ToList();
            UstawNajwazniejszyProfilJakoPierwszy();
            checkEditShowAgain.CheckedChanged += checkEditShowAgainCheckedChanged;
            WypelnijKontrolki();
            // Runs after WypelnijKontrolki, so selecting the current profile replaces the
            // first-visible selection made there.
            MozliwoscWybieraniaProfiluIProblemyZPoamiInformacyjnymi();
        }

        private void cancelButtonClick(object sender, EventArgs e)
        {
            Close();
        }
        
        private void okButtonClick(object sender, EventArgs e)
        {
            // With the checkbox unchecked, the combo is disabled, so the dialog closes without
            // loading a profile.
            if (!checkEditShowAgain.Checked)
            {
                Close();
                return;
            }

            // If the user answers No, the method returns and the dialog stays open for another
            // choice.
            if (!JesliProblemyZPolamiInformacyjnymi()) return;
            ProfileLoaderFactory.Create(_selectedProfile.FileName).Load();
            DH.ShowInfo("Profil definicji '"+_selectedProfile.DisplayName+"' został ustawiony jako aktualny i wczytany.");
            Close();
        }

        private void FWybieranieProfiluKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void imageComboBoxEditProfileSelectedValueChanged(object sender, EventArgs e)
        {
            // Both flags are recomputed on each selection change, so the warning strip and the OK
            // question always match the current item.
            _selectedProfile = GetSelectedFile();
            _anySelectedFieldsEssential = AnySelectedFieldEssential();
            _someMandatoryFieldsHaveChanged = HasAnyFieldChangedFrom();
            labelProfileDescription.Text = _selectedProfile.Description.ContentDescription;
            WyswietlAktualnyProfil();
        }

        private void checkEditShowAgainCheckedChanged(object sender, EventArgs e)
        {
            // Profile choice is possible only while the checkbox is checked.
            imageComboBoxEditProfile.Enabled = checkEditShowAgain.Checked;
            labelProfileDescription.Visible = checkEditShowAgain.Checked;
            WyswietlAktualnyProfil();
        }

        private void WypelnijKontrolki()
        {
            // With no profiles, the combo stays empty and no item is selected.
            if (_profileFiles == null || !_profileFiles.Any()) return;
            _profileFiles
                .Where(profilePath => profilePath.Description.IsVisible)
                .ToList()
                .ForEach(profilePath =>
                {
                    // The metadata object is stored as the item value, which GetSelectedFile casts
                    // back; -1 means no image.
                    imageComboBoxEditProfile.Properties.Items.Add(profilePath.DisplayName, profilePath, -1);
                });
            ProfileMetadata firstVisible = _profileFiles.FirstOrDefault(p => p.Description.IsVisible);
            if (firstVisible != null)
                imageComboBoxEditProfile.SelectItemByDescription(firstVisible.DisplayName);
        }

        private ProfileMetadata GetSelectedFile()
        {
            // Assumes an item is selected; a null SelectedItem would throw here.
            return (ProfileMetadata) ((ImageComboBoxItem) imageComboBoxEditProfile.SelectedItem).Value;
        }

        private bool AnySelectedFieldEssential()
        {
            return PolaDodatkoweTypDokumentu.GetValues()
                .Where(type => type != PolaDodatkoweTypDokumentu.Nieznany)
                .Where(PolaDodatkoweHelper.IstniejeDefinicjaPolDodatkowych)
                .Any();
        }

        private bool HasAnyFieldChangedFrom()
        {
            // Maps each custom field entry of the profile to its document type by name, then
            // checks whether that type already holds field data.
            return _selectedProfile.Description.CustomFields
                .Select(fieldInfo => PolaDodatkoweTypDokumentu.FromName(fieldInfo.DocumentType))
                .Any(PolaDodatkoweHelper.IstniejePoleDodatkowe);
        }

        private void OznaczDlaPominieciaWyjasnienia()
        {
            labelRestartInformation.Text = "Wybierz profil";
            labelRestartInformation.Visible = true;
        }

        private void OznaczDlaKoniecznosciWyjasnienia()
        {
            labelRestartInformation.Text = "Wybierz profil (konieczna wymiana definicji pól dodatkowych)";
            labelRestartInformation.Visible = true;
        }

        private void WyswietlAktualnyProfil()
        {
            // Hidden first, so the strip disappears when the checkbox is unchecked or neither flag
            // is set.
            labelRestartInformation.Visible = false;
            if (!checkEditShowAgain.Checked) return;
            if (_anySelectedFieldsEssential)
            {
                OznaczDlaPominieciaWyjasnienia();
            }

            // Checked after the first condition, so when both flags are true, this text overwrites
            // the first one.
            if (_someMandatoryFieldsHaveChanged)
            {
                OznaczDlaKoniecznosciWyjasnienia();
            }
        }

        private bool JesliProblemyZPolamiInformacyjnymi()
        {
            // Returns whether loading may continue; the mismatch question takes precedence over
            // the no-data question, and with neither flag set it proceeds without asking.
            if (_someMandatoryFieldsHaveChanged)
            {
                return DH.ShowYesNoQuestion("Profil '" + _selectedProfile.DisplayName +
                                            "' zawiera definicje pól niepasujące do danych już wprowadzonych w bazie danych. Czy wymienić definicje pól dodatkowych na te zawarte w profilu '" +
                                            _selectedProfile.DisplayName + "' i ustawić jako aktualny ?") == DialogResult.Yes;
            }

            if (_anySelectedFieldsEssential)
            {
                return DH.ShowYesNoQuestion(
                           "Program nie wykrył, aby jakakolwiek definicja pól dodatkowych miała jakiekolwiek dane przypisane w środowisku bazodanowym." +
                           " Czy zmienić profil na wybrany '" + _selectedProfile.DisplayName + "' ?") == DialogResult.Yes;
            }
            return true;
        }

        private void MozliwoscWybieraniaProfiluIProblemyZPoamiInformacyjnymi()
        {
            string profileName = ProfileSettingsHelper.GetProfileName();
            // The stored setting is matched against ProfileName, not DisplayName.
            ProfileMetadata currentProfile = _profileFiles.FirstOrDefault(p => p.Description.ProfileName == profileName);
            if (currentProfile == null)
            {
                labelControlCurrentProfile.Text = "Nie ustawiono aktualnego profilu definicji pól dodatkowych.";
                return;
            }
            _isCurrentProfile = IsCurrentProfileSelected(currentProfile);
            labelControlCurrentProfile.Text = ProduceCurrentProfileText(currentProfile);
            // Selecting by display name works only if the current profile was added as a visible
            // item.
            imageComboBoxEditProfile.SelectItemByDescription(currentProfile.DisplayName);
        }

        private string ProduceCurrentProfileText(ProfileMetadata currentProfile)
        {
            // The flag means differences were found, so the long text warns that the loaded
            // definitions may have changed.
            if (_isCurrentProfile)
            {
                return "Aktualnie załadowany profil definicji pól dodatkowych: " 
                       + currentProfile.DisplayName 
                       + ", którego definicje pól dodatkowych mogły ulec zmianie w stosunku do załadowanej bazy danych.";
            }

            return currentProfile.DisplayName;
        }

        private void UstawNajwazniejszyProfilJakoPierwszy()
        {
            ProfileMetadata main = _profileFiles.FirstOrDefault(m => m.Description.ProfileName == NajwazniejszyProfilNazwa);
            if (main == null) return;
            // Removing and inserting at index 0 keeps the rest sorted: [A, B, C] with C main
            // becomes [C, A, B].
            _profileFiles.Remove(main);
            _profileFiles.Insert(0, main);
        }

        private bool IsCurrentProfileSelected(ProfileMetadata profile)
        {
            IProfileElementReader reader = ProfileElementsReaderFactory.Create(profile.FileName);
            // For each document type, the database definition is compared with the profile's file;
            // the first difference returns true, and false means every type matches.
            foreach (PolaDodatkoweTypDokumentu polaDodatkoweTypDokumentu in PolaDodatkoweTypDokumentu.GetValues()
                         .Where(type => type != PolaDodatkoweTypDokumentu.Nieznany))
            {
                CustomFieldsDefinition fieldDefinition =
                    CustomFieldsDefinition.FromJson(PolaDodatkoweDefinicja
                        .WczytajDefinicje(polaDodatkoweTypDokumentu).Zawartosc);
                CustomFieldsProfileData profileInfo =  profile.Description.CustomFields
                    .FirstOrDefault(f => f.DocumentType == polaDodatkoweTypDokumentu.Name);

                // If the profile has no entry for this type, any visible field in the database
                // counts as a difference.
                if (profileInfo == null)
                {
                    if (IsFieldVisible(fieldDefinition))
                    {
                        return true;
                    }

                    continue;
                }

                // Profile definitions are read from the profile's own file and decrypted before
                // comparison.
                string profileDefinitionCustomFields = reader.ReadCustomFieldsDefinition(profileInfo.FileName).GetDecryptedCustomFields();
                if (AreDifferent(fieldDefinition, profileDefinitionCustomFields))
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsFieldVisible(CustomFieldsDefinition fieldDefinition)
        {
            return fieldDefinition.GetVisibleFieldControlInfos().Any();
        }

        private bool AreDifferent(CustomFieldsDefinition fieldDefinition, string profileDefinitionCustomFields)
        {
            // Both sides drop invisible fields before comparing, so only visible fields decide the
            // result; this changes the caller's fieldDefinition object.
            fieldDefinition.RemoveInvisibleFields();
            string fieldDefinitionToJson = fieldDefinition.ToJson();

            CustomFieldsDefinition profileDefinition = CustomFieldsDefinition.FromJson(profileDefinitionCustomFields);
            profileDefinition.RemoveInvisibleFields();
            string profileDefinitionJson = profileDefinition.ToJson();
            
            // The comparison works on the serialized text, so any difference in the ToJson output
            // counts as a change.
            return fieldDefinitionToJson != profileDefinitionJson;
        }
    }
}
