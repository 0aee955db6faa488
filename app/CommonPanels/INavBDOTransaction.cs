namespace CommonPanels
{
    /// <summary>
    /// A panel's keeper of the stock documents linked to the edited document: it loads them with
    /// the document and writes the changed links when the document is saved.
    /// </summary>
    internal interface INavBDOTransaction
    {
    }
}
