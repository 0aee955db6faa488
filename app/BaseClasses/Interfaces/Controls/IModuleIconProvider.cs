namespace BaseClasses.Interfaces.Controls
{
    using System;
    using System.Drawing;

    /// <summary>
    /// Zwraca obrazek ikony dla modułu
    /// </summary>
    public interface IModuleIconProvider
    {
        /// <summary>
        /// Zwraca obrazek ikony dla modułu
        /// </summary>
        /// <param name="moduleType">Typ modułu</param>
        Image GetIconForModule(Type moduleType);

        /// <summary>
        /// Zwraca obrazek ikony dla modułu
        /// </summary>
        /// <param name="moduleGuid">Guid modułu</param>
        Image GetIconForModule(string moduleGuid);
    }
}
