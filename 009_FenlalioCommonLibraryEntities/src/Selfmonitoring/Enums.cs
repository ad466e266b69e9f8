namespace Fenlalio.CommonLibrary.Entities.Selfmonitoring
{
    /// <summary>
    /// What happened to a job, in the order of JobEventDataContract; the values are stored as
    /// numbers.
    /// </summary>
    public enum JobEventEnum
    {
        Start,
        Stop,
        Pause,
        Resume,
        Error,
        KeepAlive
    }

    /// <summary>
    /// Command sent to a job, in the order of JobActionDataContract.
    /// </summary>
    public enum JobActionEnum
    {
        Start,
        Stop,
        Pause,
        Resume
    }

    /// <summary>
    /// Sort order of the job log search, as in JobLogSearchQueryOrderParamDataContract.
    /// </summary>
    public enum JobLogSearchQueryOrderParamEnum
    {
        VersionDateASC,
        VersionDateDESC
    }

    /// <summary>
    /// Sort order of the job report search, as in JobReportSearchQueryOrderParamDataContract.
    /// </summary>
    public enum JobReportSearchQueryOrderParamEnum
    {
        VersionDateASC,
        VersionDateDESC
    }

    /// <summary>
    /// Sort order of the job report search for the management screens, as in
    /// JobReportSearch4MVCMANOrderParamDataContract.
    /// </summary>
    public enum JobReportSearch4MVCMANOrderParamEnum
    {
        VersionDateASC,
        VersionDateDESC
    }
}
