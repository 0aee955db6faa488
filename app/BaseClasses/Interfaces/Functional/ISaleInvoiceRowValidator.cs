namespace BaseClasses.Interfaces.Functional
{
    /// <summary>
    /// The row validator of a sale invoice, as the start registers it in the container.
    /// </summary>
    public interface ISaleInvoiceRowValidator : IRowValidator
    {
    }
}
