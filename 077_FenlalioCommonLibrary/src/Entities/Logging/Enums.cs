namespace Fenlalio.CommonLibrary.Entities.Logging
{
    /// <summary>
    /// Result of a business transaction as logged.
    /// </summary>
    public enum BTResultEnum
    {
        // Numbers as stored before (database/09_logging.sql reads them)
        Failure = 3,
        Success = 5,
        Try = 8,
        // Names the first commit's code uses, standing for the contract member of the same meaning
        Error = Failure,
        FAILED = Failure,
        Fail = Failure,
        SUCCEEDED = Success,
        Without_Errors = Success
    }

    /// <summary>
    /// Billing state of a logged business transaction.
    /// </summary>
    public enum BTBillingStateEnum
    {
        Skipped,
        Waiting,
        InProgress,
        Done,
        NotBilled,
        // Names the first commit's code uses, standing for the contract member of the same meaning
        ReadyToBill = InProgress,
        Executed = Done
    }

    /// <summary>
    /// Result of a NIE action.
    /// </summary>
    public enum NIEActionResultEnum
    {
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
