using System;
using System.Runtime.Serialization;
using log4net;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
    /// <summary>
    /// Business Entity CUD List Definition: JobLog
    /// </summary>
    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
    public class JobLogCUDListDataContract : CUDListDataContract<JobLogCreateDataContract, JobLogUpdateDataContract>
    {
    }
}
