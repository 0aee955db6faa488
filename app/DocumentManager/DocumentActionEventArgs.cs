using System; using System.Collections.Generic; using System.Linq; using System.Text;
namespace DocumentManager
{
    /// <summary>
    /// Event-args который используется для извещения о том что что-то происходит с документом
    /// </summary>
    public class DocumentActionEventArgs : EventArgs
    {
        #region Конструкторы

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        public DocumentActionEventArgs()
        {
        }

        /// <summary>
        /// Set by the sender; the default constructor leaves it null.
        /// </summary>
        private Interfaces.NestedableDocumentDescription _document;
        /// <summary>
        /// Текущий документ
        /// </summary>
        public Interfaces.NestedableDocumentDescription Document { get { return _document; } set { _document = value; } }
        #endregion
    }
}
