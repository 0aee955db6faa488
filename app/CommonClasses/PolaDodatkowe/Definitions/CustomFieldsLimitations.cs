namespace CommonClasses.PolaDodatkowe.Definitions
{
    /// <summary>
    /// What the common settings allow of custom fields; CustomFieldsDefinition.ApplyLimitations
    /// marks whatever goes beyond it.
    /// </summary>
    public class CustomFieldsLimitations
    {
        public int MaxTabsCount { get; set; }
        public int MaxFieldsCount { get; set; }
        public bool CanAccessTables { get; set; }
        public bool CanAccessResources { get; set; }
        public bool CanAccessPricingPanel { get; set; }
        public bool CanAccessContractors { get; set; }
        public bool CanAccessEmployees { get; set; }
    }
}
