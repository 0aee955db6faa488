namespace DokumentyKSeF.Logging
{
    /// <summary>
    /// The messages of the KSeF sending service's log; MessageResolver holds their texts.
    /// </summary>
    public enum MsgTemplate
    {
        KSeFSessionOpen,
        KSeFSessionStatusError,
        KSeFSessionAuthTimeout,
        KSeFSessionOpenFailed,
        KSeFSessionClose,
        CheckDocumentStatusResult,
        CheckDocumentStatusFailed,
        GetUpoResultFailed,
        GetUpoResultSuccess,
        GetUpoError,
        SendingInterruptedProcessingError,
        SendingStatus,
        SendingCheckDuplicateFailed,
        SendingFailed,
        OwnCompanyProcessingError,
        PrepareSendingError,
    }

    /// <summary>
    /// The level of a log entry; LogTranslator stores it as its first letter.
    /// </summary>
    public enum LogType
    {
        Debug,
        Info,
        Error,
    }
}
