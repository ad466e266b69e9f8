using System;
using System.Runtime.Serialization;
using log4net;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
    /// <summary>
    /// Data Contract and Business Entity Definition: JobLogCreate
    /// </summary>
    [Serializable]
    [DataContract(Name = "JobLogCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Selfmonitoring")]
    public class JobLogCreateDataContract : JobLogCreateDataContractGenerated
    {
    }
}
