/*
 * A user edit dialog: the caller calls either EdytujUzytkownika with an existing profile or
 * NowyUzytkownik to create one, and both fill the editors through LoadData. OK and Cancel set
 * flags and call Close. OnClosing checks the name and passwords only after OK, and it cancels the
 * close when a check fails so the user can correct the input. On success Save writes the editor
 * values back into the same profile object, which the caller then reads through Uzytkownik.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BaseClasses.Administracja;
using BaseClasses.Helpers;
using DevExpress.XtraEditors.DXErrorProvider;

#endregion

namespace DialogsMenu
{
    public partial class FEdycjaUzytkownika : BaseClasses.FBaseForm
    {
        private UserProfile uzytkownik;
        /// <summary>
        /// Existing profiles keyed by int, read only by VerifyLogin to detect name clashes.
        /// </summary>
        private readonly Dictionary<int, UserProfile> uzytkownicy;
        /// <summary>
        /// closeResult and confirmed are both true only after OK. Closing any other way leaves them
        /// false, so OnClosing skips validation.
        /// </summary>
        private bool closeResult;
        private bool confirmed;
        /// <summary>
        /// Decides whether Save replaces the stored password hash. It stays false for an edited
        /// user until the change-password link is clicked.
        /// </summary>
        private bool changePassword;

        public FEdycjaUzytkownika(Dictionary<int, UserProfile> uzytkownicy)
        {
            InitializeComponent();
            this.uzytkownicy = uzytkownicy;
            closeResult = false;
            DialogResult = DialogResult.Cancel;
        }

        public UserProfile Uzytkownik => uzytkownik;

        private void anuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            closeResult = true;
            confirmed = false;
            Close();
        }

        private void ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            closeResult = true;
            confirmed = true;
            Close();
        }

        private void ZmienHaslo_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            labelHaslo.Text = "Nowe hasło";
            zmienHaslo.Visible = false;
            panelHaslo.Visible = true;
            changePassword = true;
        }

        private void haslo_TextChanged(object sender, EventArgs e) { VerifyPasswords(); }

        private void nazwa_Enter(object sender, EventArgs e)
        {
            // Clears the name error on entry; Leave runs validation again.
            errorProvider.SetError(nazwa, string.Empty);
        }

        private void nazwa_Leave(object sender, EventArgs e) { VerifyLogin(); }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            if (closeResult && confirmed)
            {
                // Short-circuit: when the name fails, the passwords are not checked.
                if (VerifyLogin() && VerifyPasswords())
                    this.Save();
                else
                {
                    // Resetting both flags means a later close by other means is not treated as a
                    // confirmed save.
                    e.Cancel = true;
                    confirmed = false;
                    closeResult = false;
                }
            }
            base.OnClosing(e);
        }

        public void EdytujUzytkownika(UserProfile user)
        {
            uzytkownik = user;
            LoadData();
            zmienHaslo.Visible = true;
            panelHaslo.Visible = false;
        }

        public void NowyUzytkownik()
        {
            uzytkownik  = new UserProfile();
            uzytkownik.DataUtworzenia = DateTime.Now;
            // Expiry is midnight of today's date one year on, not the current time of day.
            uzytkownik.DataWaznosci = DateTime.Now.Date.AddYears(1);
            uzytkownik.Id = UserProfile.GetNewUserId();
            LoadData();
            zmienHaslo.Visible = false;
            panelHaslo.Visible = true;
            changePassword = true;
        }

        private bool VerifyLogin()
        {
            if (nazwa.Text.Trim().Length == 0)
            {
                errorProvider.SetError(nazwa, "Wpisz nazwę użytkownika.");
                return false;
            }

            // The profile with the same Id is excluded, so an edited user can keep its name. For
            // example, Id 3 keeping "jan" passes, while a new Id 7 named "jan" fails. The
            // comparison is case-sensitive and uses the trimmed text.
            if (uzytkownicy.Any(a => a.Value.Nazwa == nazwa.Text.Trim() && !(uzytkownik.Id == a.Value.Id)))
            {
                errorProvider.SetError(nazwa, "Użytkownik o podanej nazwie już istnieje.");
                return false;
            }
            return true;
        }

        private bool VerifyPasswords()
        {
            // Two empty fields count as matching.
            if (haslo.Text != hasloWeryfikacja.Text)
            {
                errorProvider.SetError(haslo, "Wpisano różne hasła.");
                return false;
            }
            errorProvider.SetError(haslo, string.Empty);
            return true;
        }

        private void LoadData()
        {
            nazwa.Text = uzytkownik.Nazwa;
            opis.Text = uzytkownik.Opis;
            dataWaznosci.DateTime = uzytkownik.DataWaznosci;
            adminCheck.Checked = uzytkownik.Admin;
            // The name becomes read-only only when the loaded name is exactly "admin".
            nazwa.Properties.ReadOnly = uzytkownik.Nazwa == "admin";
        }

        private void Save()
        {
            uzytkownik.Nazwa = nazwa.Text.Trim();
            uzytkownik.Opis = opis.Text.Trim();
            uzytkownik.DataWaznosci = dataWaznosci.DateTime.Date;
            uzytkownik.Admin = adminCheck.Checked;
            // Without a password change, Haslo keeps its previous value.
            if (changePassword)
                uzytkownik.Haslo = GlobalHelper.HashString(haslo.Text, GlobalHelper.HashReturnType.AsNormalText);
            uzytkownik.GenerujKlucz();
        }
    }
}
