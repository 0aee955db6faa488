using BaseClasses.Models;

namespace CommonPanels
{
    /// <summary>
    /// Ties PanelDokumentowKP to the editor that holds it: PanelDokumentowKP.Inicjalizuj hands the
    /// panel and the edited document to it once the panel is loaded.
    /// </summary>
    public interface IInicjalizatorPaneluDokumentowKP
    {
        void Inicjalizuj(PanelDokumentowKP panelKP, DokumentKupnaSprzedazyBase dokument);
    }
}
