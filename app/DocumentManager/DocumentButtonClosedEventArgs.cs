using System; using System.Collections.Generic; using System.Linq; using System.Text;
namespace DocumentManager
{
    /// <summary>
    /// Класс, который материализует данные закрытия кнопки документа
    /// </summary>
    public class DocumentButtonClosedEventArgs : EventArgs
    {
        #region Конструкторы

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        public DocumentButtonClosedEventArgs()
        {
        }
        #endregion

        /// <summary>
        /// Left as Guid.Empty unless the sender sets it.
        /// </summary>
        private Guid _documentGuid;
        /// <summary>
        /// Идентификатор документа
        /// </summary>
        public Guid DocumentGuid { get { return _documentGuid; } set { _documentGuid = value; } }
    }
}
