using System; using System.Collections.Generic; using System.Linq; using System.Text;
namespace DocumentManager
{
    /// <summary>
    /// Класс-EventArgs в котором лежит данные о клике на кнопке
    /// </summary>
    public class DocumentButtonClickedEventArgs : EventArgs
    {
        #region Конструкторы

        /// <summary>
        /// Создает экземпляр класса
        /// </summary>
        public DocumentButtonClickedEventArgs()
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
