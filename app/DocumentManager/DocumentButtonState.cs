namespace DocumentManager
{
    /// <summary>
    /// Active is the button of the document on show.
    /// </summary>
    public enum DocumentButtonState
    {
        Inactive,
        Active
    }
}
