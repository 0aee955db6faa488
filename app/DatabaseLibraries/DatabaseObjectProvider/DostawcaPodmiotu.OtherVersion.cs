using BaseClasses.Interfaces.Entities;
using BaseClasses.Interfaces.Functional;

namespace DatabaseLibraries.DatabaseObjectProvider
{
    /// <summary>
    ///     Dostarcza informacje o głównym podmiocie
    /// </summary>
    public class DostawcaPodmiotu : IDostawcaPodmiotu
    {
        /// <summary>
        /// Informuje o podmiocie głównym
        /// </summary>
        public IPodmiot PodmiotGlowny => CDatabaseObjectProvider.PodmiotGlowny;
    }
}
