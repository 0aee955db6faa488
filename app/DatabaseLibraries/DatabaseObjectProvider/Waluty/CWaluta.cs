/*
 * Plain IWaluta implementation that only stores a settable Symbol string, with no validation or
 * database access.
 */
using BaseClasses.Interfaces.Entities;

namespace DatabaseLibraries.DatabaseObjectProvider.Waluty
{
    public class CWaluta : IWaluta
    {
        string symbol;

        public CWaluta()
        {

        }

        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }       
    }
}
