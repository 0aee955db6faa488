namespace FormEditCommon
{
    /// <summary>
    /// Access-right keys of the actions the lists check with UserProfile.HasAccessTo.
    /// </summary>
    public static class Actions
    {
        /// <summary>Seeing and filtering documents assigned to other users.</summary>
        public const string ContractorAssignment = "ContractorAssignment";
    }
}
