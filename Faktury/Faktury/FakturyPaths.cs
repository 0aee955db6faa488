namespace Faktury
{
    /// <summary>
    /// Names of the values the program keeps in the user's registry (VirtualRegistry): the
    /// one-time resets done at start (Restart*), the values they clear, and RegPath, the branch
    /// /reset deletes (empty: the whole user branch).
    /// </summary>
    public static class FakturyRegPaths
    {
        public const string AppFilesPathNarrow = "AppFilesPathNarrow";
        public const string CorrectionPurchaseEditWindowsSizePosition = "CorrectionPurchaseEditWindowsSizePosition";
        public const string CorrectionSaleEditWindowsSizePosition = "CorrectionSaleEditWindowsSizePosition";
        public const string InvoiceAdvancedEditWindowsSizePosition = "InvoiceAdvancedEditWindowsSizePosition";
        public const string InvoiceNormalEditWindowsSizePosition = "InvoiceNormalEditWindowsSizePosition";
        public const string InvoiceProformaAvoirEditWindowsSizePosition = "InvoiceProformaAvoirEditWindowsSizePosition";
        public const string LastConfigurationName = "LastConfigurationName";
        public const string LastMainPageLayout = "LastMainPageLayout";
        public const string LastMainPageNarrowLayout = "LastMainPageNarrowLayout";
        public const string LastMainPageNarrowResolutionVisibleColumns = "LastMainPageNarrowResolutionVisibleColumns";
        public const string LastMainPageResolutionVisibleColumns = "LastMainPageResolutionVisibleColumns";
        public const string LastPagesLayout = "LastPagesLayout";
        public const string LastPagesNarrowLayout = "LastPagesNarrowLayout";
        public const string LastPagesNarrowResolutionVisibleColumns = "LastPagesNarrowResolutionVisibleColumns";
        public const string LastPagesResolutionVisibleColumns = "LastPagesResolutionVisibleColumns";
        public const string MailsWindowsSizePositionNarrow = "MailsWindowsSizePositionNarrow";
        public const string MailsWindowsSizePositionWide = "MailsWindowsSizePositionWide";
        public const string NoticeOfPayEditWindowsSizePosition = "NoticeOfPayEditWindowsSizePosition";
        public const string OfferEditWindowsSizePosition = "OfferEditWindowsSizePosition";
        public const string OrderEditWindowsSizePosition = "OrderEditWindowsSizePosition";
        public const string ProjectEditWindowsSizePosition = "ProjectEditWindowsSizePosition";
        public const string ReceiptEditSalePointWindowsSizePosition = "ReceiptEditSalePointWindowsSizePosition";
        public const string ReceiptEditWindowsSizePosition = "ReceiptEditWindowsSizePosition";
        public const string RegPath = "";
        public const string ResetValue11 = "ResetValue11";
        public const string ResetValue12 = "ResetValue12";
        public const string ResetValue13 = "ResetValue13";
        public const string ResetValue14A = "ResetValue14A";
        public const string ResetValue14B = "ResetValue14B";
        public const string ResetValue18 = "ResetValue18";
        public const string ResetValue19 = "ResetValue19";
        public const string ResetValue20 = "ResetValue20";
        public const string RestartChangedAdditionalAttributes = "RestartChangedAdditionalAttributes";
        public const string RestartChangedLogging = "RestartChangedLogging";
        public const string RestartChangedPagesLayout = "RestartChangedPagesLayout";
        public const string RestartChangedSettingName = "RestartChangedSettingName";
        public const string RestartCleared = "RestartCleared";
        public const string RestartClearedPagesLayout = "RestartClearedPagesLayout";
        public const string RestartClearedResolutionChange = "RestartClearedResolutionChange";
        public const string RestartClearedResolutionColumns = "RestartClearedResolutionColumns";
        public const string RestartClearedVersion11 = "RestartClearedVersion11";
        public const string RestartClearedVersion12 = "RestartClearedVersion12";
        public const string RestartClearedVersion13 = "RestartClearedVersion13";
        public const string RestartClearedVersion14 = "RestartClearedVersion14";
        public const string RestartClearedVersion18 = "RestartClearedVersion18";
        public const string RestartClearedVersion19 = "RestartClearedVersion19";
        public const string RestartClearedVersion20 = "RestartClearedVersion20";
        public const string RestartClearedVersion21 = "RestartClearedVersion21";
        public const string RestartDatabaseNameChange = "RestartDatabaseNameChange";
        public const string RestartDefaultPrintChanged = "RestartDefaultPrintChanged";
        public const string RestartMailsWindowsSizePositionChanged = "RestartMailsWindowsSizePositionChanged";
        public const string RestartSimpleMailEditPositionValuesZeroed = "RestartSimpleMailEditPositionValuesZeroed";
        public const string RestartWorksClearedClearResolven = "RestartWorksClearedClearResolven";
        public const string SearchDocumentAdvancedWindowsSizePosition = "SearchDocumentAdvancedWindowsSizePosition";
        public const string SearchDocumentWindowsSizePosition = "SearchDocumentWindowsSizePosition";
        public const string SelectedSaleDocumentPrintPage = "SelectedSaleDocumentPrintPage";
        public const string SimpleMailEditWindowsSizePositionNormal = "SimpleMailEditWindowsSizePositionNormal";
        public const string SimpleMailEditWindowsSizePositionWide = "SimpleMailEditWindowsSizePositionWide";
        public const string WorkerLastPage = "WorkerLastPage";
        public const string WorkerSelectedPrintPage = "WorkerSelectedPrintPage";
        public const string WorkerSelectedPrintPageNormal = "WorkerSelectedPrintPageNormal";
    }

    /// <summary>
    /// Names of the settings the program keeps in the database (IUstawienia).
    /// </summary>
    public static class FakturyParamPaths
    {
        /// <summary>
        /// Whether document changes are audited to the database (the auditor's own name, as the
        /// other version of the start keeps it).
        /// </summary>
        public const string IsDatabaseAuditingOn = "IAuditor";
        public const string ServerDate = "ServerDate";
        public const string ServerDateHash = "ServerDateHash";
        public const string ServerDateInstallation = "ServerDateInstallation";
    }
}
