/*
 * Opens a dialog for a document kind and returns the chosen after-save action.
 */
using BaseClasses.Enums;

namespace BaseClasses.Interfaces.Functional
{
    public interface IActionAfterSave
    {
        ActionAfterSave OpenDialog(RodzajDokumentu rodzajDokumentu);
    }
}
