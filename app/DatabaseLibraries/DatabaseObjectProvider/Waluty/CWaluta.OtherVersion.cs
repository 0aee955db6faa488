/*
 * A plain IWaluta data holder with a single settable Symbol backed by a private field; it carries
 * no logic or validation.
 */
using BaseClasses.Database;
using BaseClasses.Helpers;
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Waluty
{
    public class CWaluta : IWaluta
    {
        public CWaluta()
        {
        }

        #region Properties
        private string _symbol;
        public string Symbol
        {
            get => _symbol;
            set => _symbol = value;
        }
        #endregion
    }
}
