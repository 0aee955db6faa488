/*
 * Keeps settings as an in-memory dictionary from string keys to values, loaded from an XML file
 * when an instance is created and written back whole by Save. Keys form one flat namespace:
 * "branches" and "subkeys" are only string prefixes matched with StartsWith. On disk the values
 * are a DataSet table of Key/Value rows with its schema, encrypted through SecurityHelper and
 * wrapped in a PlvConnectorScrambled element, and Load also accepts the unwrapped plain form.
 * Saving happens on an explicit Save, on Dispose, and from the finalizer of an instance that was
 * never disposed, and each save overwrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using BaseClasses.Helpers;
using System.Windows.Forms;
using System.Data;

namespace Registry
{
    /// <summary>
    /// Хранение значений
    /// </summary>
    public class FileStorage : IDisposable
    {
        #region Members

        /// <summary>
        /// Путь хранения файла
        /// </summary>
        private string _filePath;

        /// <summary>
        /// Тип хранения
        /// </summary>
        public enum StorageType
        {
            /// <summary>
            /// Локальное хранение пользователя
            /// </summary>
            LocalUser,
            /// <summary>
            /// Глобальное хранение пользователя
            /// </summary>
            GlobalUser,
            /// <summary>
            /// Локальное хранение ККМ
            /// </summary>
            LocalFiscalPrinter,
            /// <summary>
            /// Хранить В Указанном Файле
            /// </summary>
            ExplicitFile,
        }

        /// <summary>
        /// Хранятся настройки
        /// </summary>
        private readonly Dictionary<string, object> m_Values;

        #endregion

        #region Constructors

        /// <summary>
        /// Создает экземпляр фалового хранилища системной папки
        /// </summary>
        /// <param name="storageType"></param>
        public FileStorage(StorageType storageType)
        {
            // Keys use the default case-sensitive string comparer, so "\A" and "\a" are separate
            // settings.
            m_Values = new Dictionary<string, object>();
            // Сохраняем в UserAppDataPath без <ProductName>\<ProductVersion>, т.е. в AppData\Roaming\<CompanyName>
            string removeMask = string.Format(@"{0}\{1}", Application.ProductName, Application.ProductVersion);
            // ExplicitFile gets no path in this constructor; the two-argument constructor takes
            // the file for that case.
            if (storageType == StorageType.LocalUser)
            {
                // With UserAppDataPath of <root>\<CompanyName>\<ProductName>\<ProductVersion>,
                // removing the mask leaves <root>\<CompanyName>\, giving
                // <root>\<CompanyName>\Registry.xml; the three types differ only in the file name.
                FilePath = System.IO.Path.Combine(Application.UserAppDataPath.Replace(removeMask,string.Empty),
                                                  "Registry.xml");
            }
            else if (storageType == StorageType.GlobalUser)
            {
                FilePath = System.IO.Path.Combine(Application.UserAppDataPath.Replace(removeMask, string.Empty),
                                                  "GlobalRegistry.xml");
            }
            else if (storageType == StorageType.LocalFiscalPrinter)
            {
                FilePath = System.IO.Path.Combine(Application.UserAppDataPath.Replace(removeMask, string.Empty),
                                                  "LocalFiscalPrinter.xml");
            }
            try
            {
                Load();
            }
            catch
            {
                // If Load throws (unreadable file, failed decryption, a repeated key), the
                // finalizer must not run, because it would call Dispose and save the emptied
                // dictionary over the existing file; the exception still reaches the caller.
                GC.SuppressFinalize(this);
                throw;
            }
        }

        /// <summary>
        /// Uses registryFile as given, whatever storageType says, with the same
        /// load-or-suppress-finalizer rule as the other constructor.
        /// </summary>
        public FileStorage(StorageType storageType, string registryFile)
        {
            m_Values = new Dictionary<string, object>();

            this.FilePath = registryFile;
            try
            {
                this.Load();
            }
            catch
            {
                GC.SuppressFinalize(this);
                throw;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Путь к файлу с сохранениями
        /// </summary>
        public string FilePath
        {
            get { return _filePath; }
            private set { _filePath = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Существует ли ветка
        /// </summary>
        /// <param name="branch"></param>
        public bool BranchExists(string branch)
        {
            // Plain prefix match over every key, so an empty branch is true whenever the store
            // holds any key, and "\Form" also matches "\FormPosition\...".
            return m_Values.Any(a => a.Key.StartsWith(branch));
        }

        /// <summary>
        /// Очищает хранилище
        /// </summary>
        public void ClearAllSettings()
        {
            this.m_Values.Clear();
        }

        /// <summary>
        /// Удаляет ключи
        /// </summary>
        /// <param name="name"></param>
        public void DeleteSubKeys(string name)
        {
            // Removes every key starting with name but keeps the key equal to name itself; ToList
            // takes a snapshot first because removing from a Dictionary while enumerating it
            // throws.
            var result = this.m_Values.Where(a => a.Key.StartsWith(name) && a.Key != name).ToList();
            if (result != null)
            {
                foreach (var branch in result)
                {
                    this.m_Values.Remove(branch.Key);
                }
            }
        }

        /// <summary>
        /// Корректное удаление
        /// </summary>
        ~FileStorage()
        {
            // Dispose saves and suppresses finalization, so only instances that were never
            // disposed write their file when they are finalized.
            Dispose();
        }

        /// <summary>
        /// Существует ключ
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ExistKey(string key)
        {
            return m_Values.ContainsKey(key);
        }

        /// <summary>
        /// Существует ли значение
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool ExistValue(string key)
        {
            // True only when the key exists and its value's text is non-empty, so a stored empty
            // string counts as no value.
            return m_Values.ContainsKey(key) && !string.IsNullOrEmpty(m_Values[key].ToString());
        }

        /// <summary>
        /// Имена ключей
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public string[] GetSubKeyNames(string name)
        {
            // Returns full keys, not names relative to the prefix: for name "\A" and keys "\A",
            // "\A\x", "\AB" the result is "\A\x" and "\AB", in dictionary order.
            var result = this.m_Values.Where(a => a.Key.StartsWith(name) && a.Key != name);
            var names = new List<string>();
            if (result != null)
            {
                foreach (var branch in result)
                {
                    names.Add(branch.Key);
                }
            }
            return names.ToArray();
        }

        /// <summary>
        /// Получить значение
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public object GetValue(string key)
        {
            return this.m_Values[key];
        }

        /// <summary>
        /// Получить значение указывая дефолтное значение
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public object GetValue(string key, object defaultValue)
        {
            if (this.m_Values.ContainsKey(key))
                return this.m_Values[key];
            else
                return defaultValue;
        }

        /// <summary>
        /// Загрузить сохранения
        /// </summary>
        public void Load()
        {
            // Clearing first makes Load a full replace: unsaved in-memory changes are lost, and a
            // missing file leaves the store empty.
            this.m_Values.Clear();
            if (File.Exists(this.FilePath))
            {
                TextReader tr;
                // Для зашифрованных файлов.
                var content = File.ReadAllText(this.FilePath);
                // Content that is not the encrypted wrapper element that Save writes is parsed as
                // plain DataSet XML.
                if (content.StartsWith("<PlvConnectorScrambled")) {
                    // The element's text is the encrypted payload Save writes; decrypting it
                    // yields the DataSet XML.
                    content = XDocument.Parse(content).Element("PlvConnectorScrambled").Value;
                    tr = new StringReader(SecurityHelper.DecryptString("scrambled_msg", content));
                }
                else
                    tr = new StringReader(content);

                
                using (DataSet ds = new DataSet("Registry"))
                {
                    ds.ReadXml(tr);
                    // Only the first table is read. A repeated Key makes Add throw, which aborts
                    // the load with the store partly filled.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        m_Values.Add(dr["Key"].ToString(), dr["Value"]);
                    }
                }
            } 
        }

        public void ReLoad()
        {
            this.Load();
        }

        /// <summary>
        /// Сохраняет лог хранения файлов в сжатом и зашифрованном виде
        /// </summary>
        public static void FileStorageLogSave(MemoryStream ms)
        {
            string removeMask = string.Format(@"{0}\{1}", Application.ProductName, Application.ProductVersion);
            var str = Path.Combine(Application.UserAppDataPath.Replace(removeMask, string.Empty),
                                                  "FilesStorage.Log.txt");
            // Reads the caller's stream from its start; disposing the StreamReader also closes
            // that stream, so the caller cannot use it afterwards.
            ms.Seek(0, SeekOrigin.Begin);
            using (var sr = new StreamReader(ms))
            {
                // Unlike Save, the text is compressed before encryption, and it replaces
                // FilesStorage.Log.txt in the same company folder as the settings files.
                var resulString = ZipHelper.ZipToString(sr.ReadToEnd());
                var text = SecurityHelper.EncryptString("scrambled_msg", resulString);
                var element = new XElement("PlvConnectorScrambled", text);
                File.WriteAllText(str, element.ToString());
            }
        }

        /// <summary>
        /// Сохранить сохранения
        /// </summary>
        public void Save()
        {
            // Any exception from building, encrypting or writing is caught and dropped below, so
            // Save never throws and Dispose and the finalizer get no sign of a failed save.
            try
            {
                using (DataSet ds = new DataSet("Registry"))
                {
                    var dt = new DataTable("Registry");
                    dt.Columns.Add("Key", typeof(string));
                    // An object column lets values of any type share one table; the schema written
                    // with the data keeps this layout for ReadXml in Load.
                    dt.Columns.Add("Value", typeof(object));
                    ds.Tables.Add(dt);
                    foreach (var item in m_Values)
                    {
                        DataRow dr = dt.NewRow();
                        dr["Key"] = item.Key;
                        dr["Value"] = item.Value;
                        dt.Rows.Add(dr);
                    }
                    var directoryPath = Path.GetDirectoryName(FilePath);
                    if (!Directory.Exists(directoryPath))
                    {
                        Directory.CreateDirectory(directoryPath);
                    }
                    ds.AcceptChanges();
                    using (var ms = new MemoryStream())
                    {
                        ds.WriteXml(ms, XmlWriteMode.WriteSchema);

                        // WriteXml leaves the position at the end; without rewinding, ReadToEnd
                        // would return an empty string and an empty wrapper would be saved.
                        ms.Seek(0, SeekOrigin.Begin);
                        using (var sr= new StreamReader(ms))
                        {
                            var resultStrung = sr.ReadToEnd();
                            var text = SecurityHelper.EncryptString("scrambled_msg", resultStrung);
                            var element = new XElement("PlvConnectorScrambled", text);
                            File.WriteAllText(FilePath, element.ToString());
                        }
                    }
                }
            }            
            catch (Exception)
            {
                
            }
           
            
        }

        /// <summary>
        /// Инициализация значения
        /// </summary>
        /// <param name="key">Имя (без указания типа хранения)</param>
        /// <param name="value">Значение</param>
        public void SetValue(string key, object value)
        {
            // The change stays in memory until Save, Dispose or the finalizer writes the file, and
            // a Load before that discards it.
            if (this.m_Values.ContainsKey(key))
                this.m_Values[key] = value;
            else
                this.m_Values.Add(key, value);
        }

        #endregion

        #region Члены IDisposable

        public void Dispose()
        {
            // Every Dispose call writes the file; suppressing finalization afterwards keeps the
            // finalizer from saving again.
            Save();
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
