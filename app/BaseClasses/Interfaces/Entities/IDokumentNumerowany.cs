using BaseClasses.Interfaces.Functional;
using BaseClasses.Models;

namespace BaseClasses.Interfaces.Entities
{
    /// <summary>
    /// Gwarantuje możliwość zwrócenia opcji numeracji dokumentu
    /// </summary>
    public interface IDokumentNumerowany
    {
        /// <summary>
        /// Numbering options depend on the passed settings, so the result may vary with
        /// configuration.
        /// </summary>
        OpcjeNumeracji DajOpcjeNumeracji(IUstawienia ustawienia);
    }
}
