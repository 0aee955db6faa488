/*
 * Keeps an id and a name in private fields behind read-write properties, so the object can be
 * passed around as an IKasa.
 */
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Kasa
{
    /// <summary>
    /// Struktura przechwoująca informacje o kasie.
    /// </summary>
    public class CKasa : IKasa
    {
        #region Private fields
        private int id;
        private string nazwa;
        #endregion

        #region Properties
        /// <summary>
        /// Plain pass-through with no checks: any int, including zero or a negative value, is
        /// stored as given.
        /// </summary>
        public int Id{ get => id; set => id = value; }

        public string Nazwa { get => nazwa; set => nazwa = value; }
        #endregion
    }
}
