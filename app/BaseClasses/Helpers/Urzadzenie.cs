using System.Resources;

namespace BaseClasses.Helpers
{
    /// <summary>
    /// The program's built-in data files (Urzadzenie.resx).
    /// </summary>
    public static class Urzadzenie
    {
        private static readonly ResourceManager resourceManager =
            new ResourceManager("BaseClasses.Helpers.Urzadzenie", typeof(Urzadzenie).Assembly);

        /// <summary>
        /// First names, one a line as name;M for a man's and name;K for a woman's.
        /// </summary>
        public static string PobierzListeImion()
        {
            return resourceManager.GetString("ListaImion");
        }
    }
}
