namespace CommonClasses
{
    /// <summary>
    /// How imported items are matched with products (ImportOptions.ProductMatchMode). No caller
    /// names a mode yet.
    /// </summary>
    public enum ProductMatchMode
    {
    }
}
