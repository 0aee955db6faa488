using System;
using System.Windows.Forms;
using Registry;

namespace Registry
{
    /// <summary>
    /// Местонахождение в виртуальном реестре
    /// </summary>
    public enum RegistryLocation
    {
        /// <summary>
        /// Локально на компе
        /// </summary>
        LocalMachine,

        /// <summary>
        /// Локально пользователя.
        /// </summary>
        LocalUser,

        /// <summary>
        /// Локально для печати на ККМ
        /// </summary>
        LocalFiscalPrinter,

        // The names other versions' callers choose the user's and the machine's branch by.
        CurrentUser = LocalUser,
        User = LocalUser,
        HKEY_CURRENT_USER = LocalUser,
        OnCurrentUser = LocalUser,
        Common = LocalMachine,
        DataMigrationOrTest = LocalMachine,
        Computer = LocalMachine,
        TabSettings = LocalUser,
        // The user's branch under the names the invoice registers keep their filters by.
        Windows = LocalUser,
        WindowsRegistry = LocalUser,
        Specified = LocalUser,
        // The advance invoices list keeps its filters in the user's branch.
        CurrentUserPath = LocalUser,
        // The VAT RR invoices list keeps its filters in the user's branch.
        HiddenSettings = LocalUser
    }

    /// <summary>
    /// Класс Virtual Registry
    /// </summary>
    public class VirtualRegistry : IDisposable
    {
        #region Properties

        /// <summary>
        /// The branch older versions kept their settings in: the root of the store, where the
        /// one-argument constructor reads and writes.
        /// </summary>
        public const string LegacyPath = "";

        /// <summary>
        /// Полное имя файла для глобального реестра
        /// </summary>
        public static string GlobalRegistryFile
        {
            // If no explicit path is set, this returns the path of the store already opened, which
            // may be the default file.
            get 
            {
                if (string.IsNullOrEmpty(m_GlobalRegistryFile) && m_GlobalUserRegistry != null)
                    return m_GlobalUserRegistry.FilePath;

                return m_GlobalRegistryFile;
            }
            set { m_GlobalRegistryFile = value; }
        }
        private static string m_GlobalRegistryFile;

        /// <summary>
        /// Полное имя файла для локального реестра
        /// </summary>
        public static string LocalRegistryFile
        {
            get
            {
                if (string.IsNullOrEmpty(m_LocalRegistryFile) && m_LocalUserRegistry != null)
                    return m_LocalUserRegistry.FilePath;

                return m_LocalRegistryFile;
            }
            set { m_LocalRegistryFile = value; }
        }
        private static string m_LocalRegistryFile;

        /// <summary>
        /// Полное имя файла для локального реестра ККМ
        /// </summary>
        public static string LocalFiscalPrinterFile
        {
            get
            {
                if (string.IsNullOrEmpty(m_LocalFiscalPrinterFile) && m_LocalFiscalPrinter != null)
                    return m_LocalFiscalPrinter.FilePath;

                return m_LocalFiscalPrinterFile;
            }
            set { m_LocalFiscalPrinterFile = value; }
        }
        private static string m_LocalFiscalPrinterFile;

        #endregion

        #region SetFilePath

        /// <summary>
        /// Установить путь к файлу, в котором хранятся данные реестра, для доступа 
        /// из многих приложений. Данный файл также храниться в сейфе.
        /// </summary>
        /// <param name="file">Полное имя файла</param>
        public static void SetGlobalRegistryFileLocation(string file)
        {
            GlobalRegistryFile = file;
            // This replaces the shared store and reloads it from the new file. The previous
            // instance is not saved here, but its finalizer still writes to its old path.
            m_GlobalUserRegistry = new FileStorage(FileStorage.StorageType.ExplicitFile, GlobalRegistryFile);
        }

        /// <summary>
        /// Установка местонахождения файла для локального реестра
        /// </summary>
        /// <param name="file">Полное имя файла</param>
        public static void SetLocalRegistryFileLocation(string file)
        {
            LocalRegistryFile = file;
            // Same as for the global file: the old local store is dropped without an explicit
            // save.
            m_LocalUserRegistry = new FileStorage(FileStorage.StorageType.ExplicitFile, LocalRegistryFile);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        public VirtualRegistry(RegistryLocation location)
            : this(location, string.Empty)
        { }

        /// <summary>
        /// The user's own branch.
        /// </summary>
        public VirtualRegistry()
            : this(RegistryLocation.LocalUser)
        { }


        /// <summary>
        /// Создает новый экземпляр класса.
        /// </summary>
        public VirtualRegistry(RegistryLocation location, string branch)
        {
            // A leading backslash is trimmed, so keys built with a branch look like "Branch\name".
            // Without a branch the name is used exactly as given, for example "\FormPosition\...".
            if (string.IsNullOrEmpty(branch))
                _branch = string.Empty;
            else
                _branch = branch.TrimStart(new char[]{'\\'});

            // LocalMachine maps to the shared "global user" file, not to a machine-wide location.
            // Any other value leaves _registry null.
            if (location == RegistryLocation.LocalUser)
                _registry = LocalUserRegistry;
            else if (location == RegistryLocation.LocalMachine)
                _registry = GlobalUserRegistry;
            else if (location == RegistryLocation.LocalFiscalPrinter)
                _registry = LocalFiscalPrinter;
        }
        #endregion

        #region Private Functions

        /// <summary>
        /// Создать путь для глобального регистра пользователя
        /// </summary>
        private static FileStorage GlobalUserRegistry
        {
            get
            {
                // The store is created on first use and then shared by every VirtualRegistry in
                // the process.
                if (m_GlobalUserRegistry == null)
                {
                    // An explicit path set beforehand takes priority over the default file in the
                    // company folder.
                    if (string.IsNullOrEmpty(GlobalRegistryFile))
                        m_GlobalUserRegistry = new FileStorage(FileStorage.StorageType.GlobalUser);
                    else
                        m_GlobalUserRegistry = new FileStorage(FileStorage.StorageType.ExplicitFile, GlobalRegistryFile);
                }

                return m_GlobalUserRegistry;
            }
        }

        /// <summary>
        /// Создать путь для локального регистра пользователя
        /// </summary>
        private static FileStorage LocalUserRegistry
        {
            get
            {
                if (m_LocalUserRegistry == null)
                {
                    if (string.IsNullOrEmpty(LocalRegistryFile))
                        m_LocalUserRegistry = new FileStorage(FileStorage.StorageType.LocalUser);
                    else
                        m_LocalUserRegistry = new FileStorage(FileStorage.StorageType.ExplicitFile, LocalRegistryFile);
                }
                return m_LocalUserRegistry;
            }
        }

        /// <summary>
        /// Создать путь для локального регистра ККМ
        /// </summary>
        private static FileStorage LocalFiscalPrinter
        {
            get
            {
                if (m_LocalFiscalPrinter == null)
                {
                    if (string.IsNullOrEmpty(LocalFiscalPrinterFile))
                        m_LocalFiscalPrinter = new FileStorage(FileStorage.StorageType.LocalFiscalPrinter);
                    else
                        m_LocalFiscalPrinter = new FileStorage(FileStorage.StorageType.ExplicitFile, LocalFiscalPrinterFile);
                }
                return m_LocalFiscalPrinter;
            }
        }

        private static FileStorage m_GlobalUserRegistry;
        private static FileStorage m_LocalUserRegistry;
        private static FileStorage m_LocalFiscalPrinter;

        #endregion

        #region Methods

        /// <summary>
        /// Существует ли ветка реестра
        /// </summary>
        /// <param name="location">Расположение 
        /// (<see cref="RegistryLocation.LocalMachine"/> или <see cref="RegistryLocation.LocalUser"/>)</param>
        /// <param name="branch">Имя ветки реестра</param>
        /// <returns>TRUE - ветка существует, FALSE - нет</returns>
        public static bool BranchExists(RegistryLocation location, string branch)
        {
            // The static helpers only know two stores: every location except LocalUser, including
            // LocalFiscalPrinter, goes to the global store.
            if (location == RegistryLocation.LocalUser)
                return LocalUserRegistry.BranchExists(branch);
            return GlobalUserRegistry.BranchExists(branch);
        }

        /// <summary>
        /// Удаляет ветки реестра
        /// </summary>
        /// <param name="location">Расположение 
        /// (<see cref="RegistryLocation.LocalMachine"/> или <see cref="RegistryLocation.LocalUser"/>)</param>
        /// <param name="name">Имя ветки реестра</param>
        public static void DeleteSubKeyTree(RegistryLocation location, string name)
        {
            if (location == RegistryLocation.LocalUser)
                LocalUserRegistry.DeleteSubKeys(name);
            else
                GlobalUserRegistry.DeleteSubKeys(name);
        }

        /// <summary>
        /// Получить имена подключей
        /// </summary>
        /// <param name="location">Расположение 
        /// (<see cref="RegistryLocation.LocalMachine"/> или <see cref="RegistryLocation.LocalUser"/>)</param>
        /// <param name="name">Имя ключа реестра</param>
        public static string[] GetSubKeyNames(RegistryLocation location, string name)
        {
            if (location == RegistryLocation.LocalUser)
                return LocalUserRegistry.GetSubKeyNames(name);
            return GlobalUserRegistry.GetSubKeyNames(name);
        }

        /// <summary>
        /// Выполняет чтение существующего имени
        /// </summary>
        /// <param name="location">Расположение 
        /// (<see cref="RegistryLocation.LocalMachine"/> или <see cref="RegistryLocation.LocalUser"/>)</param>
        /// <param name="name">Имя ключа реестра</param>
        /// <returns>TRUE - существует, FALSE - нет</returns>
        public static bool KeyExists(RegistryLocation location, string name)
        {
            if (location == RegistryLocation.LocalUser)
                return LocalUserRegistry.ExistKey(name);
            return GlobalUserRegistry.ExistKey(name);
        }

        /// <summary>
        /// Сохранить реестр
        /// </summary>
        public static void SaveRegistry()
        {
            // The fiscal printer store is saved here only if it has already been opened.
            LocalUserRegistry.Save();
            GlobalUserRegistry.Save();
            if (m_LocalFiscalPrinter != null)
                m_LocalFiscalPrinter.Save();
        }

        /// <summary>
        /// Существует ли значение
        /// </summary>
        /// <param name="location">Расположение 
        /// (<see cref="RegistryLocation.LocalMachine"/> или <see cref="RegistryLocation.LocalUser"/>)</param>
        /// <param name="key">Ключ реестра</param>
        /// <param name="name">Имя ключа реестра</param>
        /// <returns>TRUE - существует, FALSE - нет</returns>
        public static bool ValueExists(RegistryLocation location, string key, string name)
        {
            // Example: key "A" and name "B" give "A\B". An empty key uses name as it is.
            string fullName = string.IsNullOrEmpty(key) ? name : string.Format(@"{0}\{1}", key, name);
            if (location == RegistryLocation.LocalUser)
                return LocalUserRegistry.ExistValue(fullName);
            return GlobalUserRegistry.ExistValue(fullName);
        }

        /// <summary>
        /// Ветка
        /// </summary>
        public string Branch
        {
            get
            {
                return _branch;
            }
        }

        /// <summary>
        /// Очищает хранилище
        /// </summary>
        public void ClearAllSettings()
        {
            _registry.ClearAllSettings();
        }

        /// <summary>
        /// Возвращает значение булевого типа для указанного имени ключа реестра.
        /// </summary>
        /// <param name="name">Имя ключа реестра</param>
        /// <param name="defaultValue">Значение по умолчанию</param>
        /// <returns>Искомое значение или значение по умолчанию, если оно не найдено</returns>
        public bool GetBool(string name, bool defaultValue)
        {
            // The default is boxed as a bool. Stored values may be bool, int (SetBool writes 1/0)
            // or other types. Convert.ToBoolean on a string accepts only "True"/"False", and a
            // string such as "1" throws FormatException.
            object value = _registry.GetValue(ApplyFullName(name), defaultValue);
            if (value is bool)
                return (bool)value;

            if (value is int)
                return (int)value != 0;

            return Convert.ToBoolean(value);
        }


        /// <summary>
        /// Возвращает значение даты для указанного имени ключа реестра.
        /// </summary>
        /// <param name="name">Имя ключа реестра</param>
        /// <param name="defaultDate">Значение даты по умолчанию</param>
        /// <returns>Искомое значение даты или значение по умолчанию, если оно не найдено</returns>
        public DateTime GetDate(string name, DateTime defaultDate)
        {
            // A value that is not a DateTime is parsed with the current culture, so text written
            // under another culture may fail to parse.
            object value = _registry.GetValue(ApplyFullName(name), defaultDate);
            if (!(value is DateTime))
                return DateTime.Parse(value.ToString());          
            return (DateTime)value;
        }

        /// <summary>
        /// Возвращает значение типа int для указанного имени ключа реестра.
        /// </summary>
        /// <param name="name">Имя ключа реестра</param>
        /// <param name="defaultValue">Значение по умолчанию</param>
        /// <returns>Искомое значение или значение по умолчанию, если оно не найдено</returns>
        public int GetInt(string name, int defaultValue)
        {
            // Convert.ToInt32 parses strings and converts bool. A DBNull value throws
            // InvalidCastException.
            return Convert.ToInt32(_registry.GetValue(ApplyFullName(name), defaultValue));
        }

        /// <summary>
        /// Возвращает значение типа string для указанного имени ключа реестра.
        /// </summary>
        /// <param name="name">Имя ключа реестра</param>
        /// <param name="defaultValue">Значение по умолчанию</param>
        /// <returns>Искомое значение или значение по умолчанию, если оно не найдено</returns>
        public string GetString(string name, string defaultValue)
        {
            object value = _registry.GetValue(ApplyFullName(name), defaultValue);
            if (value == null)
                return null;
            return value.ToString();
        }

        /// <summary>
        /// Возвращает значение типа string для указанного имени ключа реестра.
        /// </summary>
        /// <param name="name">Имя ключа реестра</param>
        /// <returns>Искомое значение или значение по умолчанию, если оно не найдено</returns>
        public string GetString(string name)
        {
            // Unlike the overload with a default, this throws KeyNotFoundException when the key is
            // absent.
            object value = _registry.GetValue(ApplyFullName(name));
            if (value == null)
                return null;
            return value.ToString();
        }

        /// <summary>
        /// Возвращает имена подключей
        /// </summary>
        /// <returns></returns>
        public string[] GetSubKeyNames()
        {
            // With a branch this lists keys starting with "Branch\". Without one the prefix is
            // empty, so every key in the store is returned.
            return _registry.GetSubKeyNames(ApplyFullName(string.Empty));
        }

        /// <summary>
        /// Метод указывает, имеется ли указанный ключ реестра.
        /// </summary>
        /// <param name="name">Имя ключа реестра</param>
        /// <returns>TRUE - существует, FALSE - нет</returns>
        public bool KeyExists(string name)
        {
            return _registry.ExistKey(ApplyFullName(name));
        }

        /// <summary>
        /// Перезагрузить регистр
        /// </summary>
        public void Reload()
        {
            _registry.ReLoad();
        }

        /// <summary>
        /// Устанавливает значение ключа булевого типа для указанного ключа реестра.
        /// </summary>
        /// <param name="name">Имя ключа реестра</param>
        /// <param name="value">Значение ключа реестра</param>
        public void SetBool(string name, bool value)
        {
            // Booleans are stored as 1/0, matching what RegistryHelper writes for "Maximized".
            _registry.SetValue(ApplyFullName(name), value ? 1 : 0);
        }

        /// <summary>
        /// Устанавливает значение ключа даты для указанного ключа реестра.
        /// </summary>
        /// <param name="name">Имя ключа реестра</param>
        /// <param name="value">Значение ключа даты</param>
        public void SetDate(string name, DateTime value)
        {
            _registry.SetValue(ApplyFullName(name),value);
        }


        /// <summary>
        /// Устанавливает значение ключа типа int для указанного ключа реестра.
        /// </summary>
        /// <param name="name">Имя ключа реестра</param>
        /// <param name="value">Значение ключа реестра</param>
        public void SetInt(string name, int value)
        {
            _registry.SetValue(ApplyFullName(name), value);
        }

        /// <summary>
        /// Устанавливает значение ключа строкового типа для указанного ключа реестра.
        /// </summary>
        /// <param name="name">Имя ключа реестра</param>
        /// <param name="value">Значение ключа реестра</param>
        public void SetString(string name, string value)
        {
            _registry.SetValue(ApplyFullName(name), value);
        }

        /// <summary>
        /// Полное имя ключа с учетом ветки
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        private string ApplyFullName(string name)
        {
            if (!string.IsNullOrEmpty(Branch))
                return string.Format(@"{0}\{1}", Branch, name);
            return name;
        }
        #endregion

        #region Члены IDisposable

        /// <summary>
        /// This does nothing, so disposing a VirtualRegistry neither saves nor releases the shared
        /// store.
        /// </summary>
        public void Dispose()
        {
        
        }
        #endregion

        #region Fields & Properties
        
        private readonly string _branch;
        
        /// <summary>
        /// Хранилище данных
        /// </summary>
        private readonly FileStorage _registry;

        #endregion
    }
}
