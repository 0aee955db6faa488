using BaseClasses.Models;

namespace DialogsCommon.Panels
{
    /// <summary>
    /// The custom-fields panel as the settings dialog FDodatkowePola shows it: it opens on the
    /// model in form-edit mode, so the user lays out the tab's fields.
    /// </summary>
    public class PanelDodatkowePolaDesigner : PanelDodatkowePola
    {
        public void Inicjalizuj(DodatkowePolaModel model)
        {
            Inicjalizuj(model, true);
            SetDesignMode();
        }
    }
}
