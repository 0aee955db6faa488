using System.Collections.Generic;
using System.Data;
using CommonClasses.Interfaces;
using DatabaseLibraries;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DataGridViewColumn = System.Windows.Forms.DataGridViewColumn;

namespace Dictionaries.Definitions
{
	/// <summary>
	/// Базовый класс для определения справочников.
	/// </summary>
	public abstract class BaseDictionaryDefinition : IDictionaryBase
	{
		/// <summary>
		/// Источник данных.
		/// </summary>
		protected CBDDictionary m_DataSourceLibrary;

        /// <summary>
		/// Источник данных.
		/// </summary>
		public abstract CBDDictionary DataSourceLibrary { get; }
        /// <summary>
		/// Имя переменной для поиска.
		/// </summary>
		public abstract string SearchableColumn { get; }
        /// <summary>
        /// Название справочника. Отображается над таблицей с данными как заголовок.
        /// </summary>
        public abstract string Title { get; }

        /// <summary>
		/// Возвращает список определений для колонок в режиме просмотра данных.
		/// </summary>
		/// <remarks>
		/// Этот список необходим для построения таблицы с данными в режиме просмотра.
		/// Например, можно указать источник данных, возможность редактирования, связям между таблицами и т.д.
		/// Колонки в этом списке никак не связаны с данными (полями) таблицы.
		/// </remarks>
		public abstract List<GridColumn> GetColumnsForView();

		/// <summary>
		/// Возвращает список определений для колонок в режиме редактирования данных.
		/// </summary>
		/// <remarks>
		/// Этот список необходим для построения таблицы с данными в режиме редактирования.
		/// Например, можно указать источник данных, возможность редактирования, связям между таблицами и т.д.
		/// Колонки в этом списке в значительной мере связаны с данными (полями) таблицы. Например, устанавливается
		/// ограничение на тип вводимых данных (символьный, численный, дата), различные флаги (primary key, not empty),
		/// а также негласная привязка к колонке в таблице по ее индексу.
		/// </remarks>
		public abstract List<DataGridViewColumn> GetColumnsForEdit();

		/// <summary>
		/// Определяет автоматическую подстройку ширины колонок под содержимое. По умолчанию false.
		/// </summary>
		public virtual bool AutoFitColumns => false;

		/// <summary>
		/// Определяет доступность добавления новых записей. По умолчанию true.
		/// </summary>
		public virtual bool AllowAddNewRows => true;

        /// <summary>
        /// Определяет доступность удаления записей. По умолчанию true.
        /// </summary>
        public virtual bool AllowDeleteRows => true;

        /// <summary>
		/// Устанавливает значения по умолчанию для новой записи.
		/// </summary>
		/// <param name="row">Новая запись.</param>
		public virtual void ProvideDefaultValuesForNewRow(DataRow row) { }

        /// <summary>
        /// Позволяет скастомизировать внешний вид и поведение табличных данных.
        /// </summary>
        public virtual void CustomizeView(GridView gridView){ }

        /// <summary>
		/// Возвращает табличные данные для редактирования.
		/// </summary>
		public DataTable GetDataForEdit()
		{
			// Reads through the abstract DataSourceLibrary property rather than the
			// m_DataSourceLibrary field, which this base never assigns. The derived class decides
			// where the library comes from, and if its property returns null this call throws
			// NullReferenceException.
			return DataSourceLibrary.GetTableForEdit();
		}

        /// <summary>
        /// Возвращает табличные данные для просмотра.
        /// </summary>
        public DataTable GetDataForView()
        {
            // The view table is matched to GetColumnsForView, whose columns are not bound to table
            // fields. Edit columns, by contrast, are tied to the edit table's columns by index.
            return DataSourceLibrary.GetTableForView();
        }

        /// <summary>
        /// Сохраняет изменения.
        /// </summary>
        public void SaveChanges()
		{
			// Any exception from the library's save reaches the caller unchanged, since nothing
			// here catches it. The caller must decide whether the dictionary stays open after a
			// failed save.
			DataSourceLibrary.SaveChanges();
		}

        /// <summary>
        /// Отменяет сохранения. Нужно для выхода из справочника без сохранения.
        /// </summary>
        public void CancelChanges()
        {
            // This is the only discard path for edits made to the table from GetDataForEdit. Each
            // call goes through the DataSourceLibrary property, so the property must return the
            // same library that produced that table, or the rollback reaches a different object.
            DataSourceLibrary.CancelChanges();
        }
    }

    /// <summary>
	/// Базовый класс для определения нередактируемых справочников.
	/// </summary>
	public abstract class BaseUneditableDictionaryDefinition : IDictionaryBase
    {
        /// <summary>
		/// Источник данных.
		/// </summary>
		protected CBDUniversalDictionary m_DataSourceLibrary;
        /// <summary>
		/// Источник данных.
		/// </summary>
		public abstract CBDUniversalDictionary DataSourceLibrary { get; }
        /// <summary>
		/// Имя переменной для поиска.
		/// </summary>
		public abstract string SearchableColumn { get; }
        /// <summary>
        /// Название справочника. Отображается над таблицей с данными как заголовок.
        /// </summary>
        public abstract string Title { get; }

        /// <summary>
		/// Возвращает список определений для колонок в режиме просмотра данных.
		/// </summary>
		/// <remarks>
		/// Этот список необходим для построения таблицы с данными в режиме просмотра.
		/// Например, можно указать источник данных, возможность редактирования, связям между таблицами и т.д.
		/// Колонки в этом списке никак не связаны с данными (полями) таблицы.
		/// </remarks>
		public abstract List<GridColumn> GetColumnsForView();

		/// <summary>
		/// Возвращает список определений для колонок в режиме редактирования данных.
		/// </summary>
		/// <remarks>
		/// Этот список необходим для построения таблицы с данными в режиме редактирования.
		/// Например, можно указать источник данных, возможность редактирования, связям между таблицами и т.д.
		/// Колонки в этом списке в значительной мере связаны с данными (полями) таблицы. Например, устанавливается
		/// ограничение на тип вводимых данных (символьный, численный, дата), различные флаги (primary key, not empty),
		/// а также негласная привязка к колонке в таблице по ее индексу.
		/// </remarks>
		public abstract List<DataGridViewColumn> GetColumnsForEdit();

		/// <summary>
		/// Определяет автоматическую подстройку ширины колонок под содержимое. По умолчанию false.
		/// </summary>
		public virtual bool AutoFitColumns => false;

		/// <summary>
		/// Определяет доступность добавления новых записей. По умолчанию false.
		/// </summary>
		public virtual bool AllowAddNewRows => false;

        /// <summary>
        /// Определяет доступность удаления записей. По умолчанию false.
        /// </summary>
        public virtual bool AllowDeleteRows => false;

        /// <summary>
		/// Устанавливает значения по умолчанию для новой записи.
		/// </summary>
		/// <param name="row">Новая запись.</param>
        public void ProvideDefaultValuesForNewRow(DataRow row) { }

        /// <summary>
        /// Позволяет скастомизировать внешний вид и поведение табличных данных.
        /// </summary>
        public virtual void CustomizeView(GridView gridView)
        {
        }
        /// <summary>
		/// Возвращает табличные данные для редактирования.
		/// </summary>
		public DataTable GetDataForEdit()
        {
            // Unlike the editable base, SaveChanges and CancelChanges here are empty, so changes
            // made to this table are never written back or rolled back through this class. Adding
            // and deleting rows is off by default to match, though a derived class may switch them
            // on.
            return DataSourceLibrary.GetTableForEdit();
        }

        /// <summary>
        /// Возвращает табличные данные для просмотра.
        /// </summary>
        public DataTable GetDataForView()
        {
            // View and edit data both come from the same CBDUniversalDictionary. Only the column
            // lists returned by the derived class make one grid differ from the other.
            return DataSourceLibrary.GetTableForView();
        }

        /// <summary>
        /// Ничего не делает: справочник не редактируется.
        /// </summary>
        public void SaveChanges()
        {
        }

        /// <summary>
        /// Ничего не делает: справочник не редактируется.
        /// </summary>
        public void CancelChanges()
        {
        }
    }
}
