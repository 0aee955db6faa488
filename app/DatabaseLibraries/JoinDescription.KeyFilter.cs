/*
 * Holds a key column name and a filter flag, read and written through PrimaryKey and FilterMode
 * method overloads; the setters store values without checks.
 */
namespace DatabaseLibraries {
    internal sealed class JoinDescription {
        private string FKey;
        private bool Filter;

        public JoinDescription() {
        }

        public string PrimaryKey() {
            return this.FKey;
        }

        public void PrimaryKey(string Value) {
            this.FKey = Value;
        }

        public bool FilterMode() {
            return this.Filter;
        }

        public void FilterMode(bool Value) {
            this.Filter = Value;
        }
    }
}
