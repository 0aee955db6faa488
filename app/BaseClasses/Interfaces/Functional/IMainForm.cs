/*
 * Declares the main window's user-feedback surface: popup notifications typed by PopupInfoType,
 * optionally linked to a document, plain and coloured instant messages, a modal message dialog, a
 * wait form with show, close and message methods, a status-bar message, a no-licence notice for an
 * IPodmiot, and a KSeF service status display.
 */
using System.Drawing;
using System.Windows.Forms;
using BaseClasses.Interfaces.Entities;

namespace BaseClasses.Interfaces.Functional
{
    /// <summary>
    /// None is the first member, so default(PopupInfoType) is None.
    /// </summary>
    public enum PopupInfoType
    {
        None,
        Success,
        Failed,
        Info
    }

    public interface IMainForm
    {
        void ShowPopupNotification(string message, PopupInfoType infoType);
        /// <summary>
        /// This overload also takes the IIdentifiableDocument the notification refers to.
        /// </summary>
        void ShowPopupNotification(string message, PopupInfoType infoType, IIdentifiableDocument dokument);

        void ShowDialog(string message);
        void ShowInstantMessage(string message);
        void ShowInstantMessage(string message, Color color);

        void ShowWaitForm();
        void ShowWaitForm(string messageTitle, string messageText);
        void CloseWaitForm();
        void ShowWaitMessage(string message);

        void ShowStatusMessage(string message);

        void NoLicenceInfo(IPodmiot podmiot);

        void ShowKSEFStatus(bool isServiceActive, string message);
    }
}
