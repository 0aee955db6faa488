/*
 * Gives a field validator the field, its owning document, and a way to record and read back an
 * error message.
 */
namespace Dalbeno.Jpk.Common.DocumentModel.Configurators
{
    public interface IJpkFieldValidationContext
    {
        JpkField Field { get; }
        JpkDocument JpkDocument { get; }

        void SetError(string errorMessage);
        string GetError();
    }
}
