/*
 * Open or closed starting state that a group carries; group creation defaults to Expanded.
 */
namespace Dalbeno.Ksef.DocumentModel.DocumentModel.Config
{
    public enum GroupInitialState
    {
        Expanded,
        Collapsed
    }
}
