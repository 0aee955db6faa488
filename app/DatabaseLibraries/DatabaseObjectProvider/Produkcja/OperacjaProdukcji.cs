/*
 * Abstract base that only stores a settable OperationType for derived production operations and
 * adds no behaviour of its own.
 */
namespace DatabaseLibraries.DatabaseObjectProvider.Produkcja
{
    public abstract class OperacjaProdukcji
    {
        private OperationType operationType;

        protected OperacjaProdukcji()
        {
        }

        public OperationType OperationType
        {
            get =>this.operationType;
            set =>this.operationType = value;
        }
    }
}
