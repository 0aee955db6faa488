/*
 * Declares a mail editor dialog with three ways to start a new message: blank, addressed by name
 * and address, or from an existing IMail.
 */
using BaseClasses.Interfaces.Entities;
using BaseClasses.Models.Mail;
using System.Windows.Forms;

namespace BaseClasses.Interfaces.Functional
{
    public interface IMailEditor: IShowableDialog
    {
        void Nowy();
        void Nowy(string nazwa, string adres);
        /// <summary>
        /// contentDescription is optional and defaults to null.
        /// </summary>
        void Nowy(IMail mail, MailContentDescription contentDescription = null);
    }
}
