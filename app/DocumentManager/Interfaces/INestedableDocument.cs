using System.Windows.Forms;

namespace DocumentManager.Interfaces
{
    /// <summary>
    /// A tab of the document manager: its form and the calls it gets as it is shown, left and
    /// closed.
    /// </summary>
    public interface INestedableDocument
    {
        Form Form { get; }

        void DocumentInitialized();

        void DocumentActivated();

        void DocumentDeactivated();

        void DocumentClosing(DocumentClosingEventArgs args);

        void DocumentClosed();
    }
}
