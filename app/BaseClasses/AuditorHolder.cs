using BaseClasses.Interfaces.Functional;

namespace BaseClasses
{
    /// <summary>
    /// The auditor that the start chose (database or dummy); documents write their history
    /// through it.
    /// </summary>
    public static class AuditorHolder
    {
        public static IAuditor Auditor { get; set; }
    }
}
