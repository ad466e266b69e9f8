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
        Without_Errors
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
        Undefined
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
    /// Sort order of the POT search.
    /// </summary>
    public enum POTSearchOrderParamEnum
    {
        Action,
        Action_REV,
        AdditionalInfo,
        AdditionalInfo_REV,
        AffectedEntity,
        AffectedEntity_REV,
        ByDocIndex_Asc,
        ByDocIndex_Desc,
        ByEndTimestamp_Asc,
        ByEndTimestamp_Desc,
        ByOperationName_Asc,
        ByOperationName_Desc,
        BySpHandle_Asc,
        BySpHandle_Desc,
        ByStartTimestamp_Asc,
        ByStartTimestamp_Desc,
        ByTotalDuration_Asc,
        ByTotalDuration_Desc,
        ByTxConnDuration_Asc,
        ByTxConnDuration_Desc,
        ByTxOperationDuration_Asc,
        ByTxOperationDuration_Desc,
        ByTxQueryDuration_Asc,
        ByTxQueryDuration_Desc,
        ByUor_Asc,
        ByUor_Desc,
        ByWorkerThreadEndTimestamp_Asc,
        ByWorkerThreadEndTimestamp_Desc,
        ByWorkerThreadId_Asc,
        ByWorkerThreadId_Desc,
        ByWorkerThreadStartTimestamp_Asc,
        ByWorkerThreadStartTimestamp_Desc,
        ByWorkerThreadTotalDuration_Asc,
        ByWorkerThreadTotalDuration_Desc,
        ClassificationItemName,
        ClassificationItemName_REV,
        CookieGUID,
        CookieGUID_REV,
        EntryDate,
        EntryDate_REV,
        EntryOrgUnitName,
        EntryOrgUnitName_REV,
        IPAddress,
        IPAddress_REV,
        Module,
        Module_REV,
        ObjectName,
        ObjectName_REV,
        OrgUnitName,
        OrgUnitName_REV,
        Result,
        ResultTypeText,
        ResultTypeText_REV,
        Result_REV,
        UserName,
        UserName_REV
    }

    /// <summary>
    /// Sort order of the POT search (v2).
    /// </summary>
    public enum POTSearchV2OrderParamEnum
    {
        OrgUnitName,
        OrgUnitName_REV
    }

    /// <summary>
    /// Sort order of the POT search for grids (v2).
    /// </summary>
    public enum POTSearchV2ForGridOrderParamEnum
    {
        OrgUnitName,
        OrgUnitName_REV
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
