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
        Duplicate = 4
    }
}
