/*
 * Dialog for changing a user's password. EdytujHaslo hands in the profile, the text fields re-run
 * validation as the user types, and OnClosing decides whether closing saves. The old password is
 * checked by hashing the entered text and comparing it with the stored hash. On save, the new hash
 * and a regenerated key are written back to the user's database row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace DialogsMenu
{
    public partial class FZmianaHasla : BaseClasses.FBaseForm
    {
        #region Zmienne

        private BaseClasses.Administracja.UserProfile _currentUserProfile;
        /// <summary>
        /// _zapisz and _zamknij are both true only after OK. Cancel sets just _zapisz, so OnClosing
        /// skips validation and closes without saving; closing the window any other way does the
        /// same.
        /// </summary>
        private bool _zapisz;
        private bool _zamknij;

        #endregion

        #region Konstruktor

        public FZmianaHasla()
        {
            InitializeComponent();
            
        }

        #endregion

        #region Zdarzenia

        void BtnAnuluj_Click(object sender, EventArgs e)
        {
            _zapisz = true;
            _zamknij = false;

            Close();
        }

        void BtnZapisz_Click(object sender, EventArgs e)
        {
            _zapisz = true;
            _zamknij = true;

            Close();
        }

        void TxtHasloAktualne_TextChanged(object sender, EventArgs e)
        {
            AktualneHasloWalidacja();
        }

        void HasloTxt_TextChanged(object sender, EventArgs e)
        {
            HasloWalidacja();
        }

        #endregion

        #region Metody

        protected override void OnClosing(CancelEventArgs e)
        {
            // The else pairs with the inner if. A failed check cancels the close and clears both
            // flags, so a later close that does not come from OK goes through. The && stops at a
            // wrong current password and leaves the match error unchanged.
            if (_zapisz && _zamknij)
                if (AktualneHasloWalidacja() && HasloWalidacja())
                    ZapiszZmiany();
                else 
                {
                    e.Cancel = true;
                    _zamknij = false;
                    _zapisz = false;
                }
            base.OnClosing(e);
        }

        /// <summary>
        /// Must be called before the current-password field changes, because validation reads the
        /// stored hash from this profile.
        /// </summary>
        public void EdytujHaslo(BaseClasses.Administracja.UserProfile profile)
        {
            _currentUserProfile = profile;
            gbPodmiot.Text = String.Format("Zmiana hasła użytkownika {0}", profile.Nazwa);
        }

        private bool HasloWalidacja()
        {
            // Two empty fields count as matching. Setting String.Empty clears the error icon.
            if (txtHaslo1.Text != txtHaslo2.Text)
            {
                errContainer.SetError(txtHaslo1, "Hasla nie są takie same");
                return false;
            }
            else
            {
                errContainer.SetError(txtHaslo1, String.Empty);
                return true;
            }
        }

        private bool AktualneHasloWalidacja()
        {
            string haslo = BaseClasses.Helpers.GlobalHelper.HashString(txtHasloAktualne.Text, BaseClasses.Helpers.GlobalHelper.HashReturnType.AsHexadecimalText);
            if (!_currentUserProfile.Haslo.Equals(haslo))
            {
                errContainer.SetError(txtHasloAktualne, "Nieprawidłowe hasło");
                return false;
            }
            else
            {
                errContainer.SetError(txtHasloAktualne, String.Empty);
                return true;
            }
        }

        private void ZapiszZmiany()
        {
            _currentUserProfile.Haslo = BaseClasses.Helpers.GlobalHelper.HashString(txtHaslo1.Text, BaseClasses.Helpers.GlobalHelper.HashReturnType.AsHexadecimalText);
            _currentUserProfile.GenerujKlucz();

            DatabaseLibraries.CBDAdmUzytkownicy admUzytkownicy = new DatabaseLibraries.CBDAdmUzytkownicy(DatabaseLibraries.CBDPolaczenie.Connection);
            DataRow row = admUzytkownicy.DajUzytkownika(_currentUserProfile.Id);
            row[DatabaseLibraries.CBDAdmUzytkownicy.KeyHaslo] = _currentUserProfile.Haslo;
            row[DatabaseLibraries.CBDAdmUzytkownicy.KeyKlucz] = _currentUserProfile.Klucz;
            admUzytkownicy.ZapiszZmiany();
        }

        #endregion
        
    }
}
