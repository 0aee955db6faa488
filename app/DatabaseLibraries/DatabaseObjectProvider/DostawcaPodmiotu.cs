/*
 * Supplies the main entity by reading the static CDatabaseObjectProvider.PodmiotGlowny on every
 * access, holding no state of its own, so every instance returns the same value.
 */
using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;
using DatabaseLibraries.DatabaseObjectProvider.Helpers;

namespace DatabaseLibraries.DatabaseObjectProvider
{
    public class DostawcaPodmiotu : IDostawcaPodmiotu
    {
        #region Ctor
        public DostawcaPodmiotu() { }
        #endregion

        #region IDostawcaPodmiotu

        public IPodmiot PodmiotGlowny
        {
            get
            {
                return CDatabaseObjectProvider.PodmiotGlowny;
            }
        }

        #endregion
    }
}
