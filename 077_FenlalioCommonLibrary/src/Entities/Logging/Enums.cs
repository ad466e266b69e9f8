namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Result of a business transaction as logged.
    /// </summary>
    public enum BTResultEnum
    {
        Error,
        FAILED,
        Fail,
        Failure,
        SUCCEEDED,
        Success,
        Warning,
        Without_Errors,
        Try
    }

    /// <summary>
    /// Billing state of a logged business transaction.
    /// </summary>
    public enum BTBillingStateEnum
    {
        Disk,
        DiskLoading,
        Error,
        Executed,
        ReadyToBill,
        Skipped,
        Success,
        Undefined,
        Waiting,
        InProgress,
        Done,
        NotBilled
    }

    /// <summary>
    /// Result of a NIE action.
    /// </summary>
    public enum NIEActionResultEnum
    {
        Failed,
        Failure,
        Success
    }

    /// <summary>
    /// Sort order of the POT search, as in POTSearchOrderParamDataContract.
    /// </summary>
    public enum POTSearchOrderParamEnum
    {
        SessionIDASC,
        SessionIDDESC,
        CompanyCodeASC,
        CompanyCodeDESC,
        UserCodeASC,
        UserCodeDESC,
        RemoteHostAddressASC,
        RemoteHostAddressDESC,
        FrontEndAddressASC,
        FrontEndAddressDESC,
        BackEndAddressASC,
        BackEndAddressDESC,
        EventDateASC,
        EventDateDESC,
        FailureReasonASC,
        FailureReasonDESC,
        ResultTypeASC,
        ResultTypeDESC,
        ProcessCodeBuyerSideASC,
        ProcessCodeBuyerSideDESC,
        ProcessCodeSupplierSideASC,
        ProcessCodeSupplierSideDESC,
        DocumentIdentifierASC,
        DocumentIdentifierDESC,
        DocumentTypeASC,
        DocumentTypeDESC,
        EventNumberASC,
        EventNumberDESC
    }

    /// <summary>
    /// Sort order of the POT search (v2), as in POTSearchV2OrderParamDataContract.
    /// </summary>
    public enum POTSearchV2OrderParamEnum
    {
        EventDateASC,
        EventDateDESC
    }

    /// <summary>
    /// Sort order of the POT search for grids (v2), as in POTSearchV2ForGridOrderParamDataContract.
    /// </summary>
    public enum POTSearchV2ForGridOrderParamEnum
    {
        EventDateASC,
        EventDateDESC
    }

    /// <summary>
    /// Format a thread log is written in.
    /// </summary>
    public enum LogFormat
    {
        Text,
        Xml
    }

    /// <summary>
    /// Level of a thread log message; a logger writes the messages at or above its own level.
    /// </summary>
    public enum LogLevel
    {
        Debug,
        Info,
        Warning,
        Error
    }
}
