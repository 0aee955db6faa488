using System.ComponentModel;

namespace FormEditCommon.Model.BankStatements
{
    /// <summary>
    /// Explicit values start at 1, so a default of 0 matches no member.
    /// </summary>
    public enum StatementLineStatus
    {
        [Description("OK")] 
        AutomaticMatch = 1,
        [Description("Nie rozpoznano")] 
        NoMatch = 2,
        /// <summary>
        /// Set when a line was assigned by hand rather than matched automatically.
        /// </summary>
        [Description("Przyporządkowano ręcznie")] 
        ManualMatch = 3,
        [Description("Duplikat")] 
        Duplicate = 4,
        // The names the bank-statement import dialog (014) uses: Ok a single match, Warning a
        // document chosen by hand, Error no document, Done a line already stored.
        Ok = AutomaticMatch,
        Warning = ManualMatch,
        Error = NoMatch,
        Done = Duplicate
    }
}
