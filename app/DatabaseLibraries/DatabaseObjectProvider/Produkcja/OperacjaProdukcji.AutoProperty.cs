/*
 * Abstract base for production operations that carries only a settable OperationType.
 */
using BaseClasses.Database;
using Dalbeno.CommonClasses.Messages;


namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    public abstract class OperacjaProdukcji
    {
        protected OperacjaProdukcji()
        {
        }

        public OperationType OperationType { get; set; }
    }
}
