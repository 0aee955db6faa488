namespace CommonPanels
{
    /// <summary>
    /// Base of the panels' keepers of linked stock documents (PZPersistentManager).
    /// </summary>
    internal abstract class ManagerBase
    {
    }
}
