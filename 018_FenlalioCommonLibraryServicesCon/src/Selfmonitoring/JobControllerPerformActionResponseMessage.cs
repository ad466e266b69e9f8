using System.ServiceModel;
using log4net;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
    /// <summary>
    /// Service Response Message: JobControllerPerformAction
    /// </summary>
    [MessageContract]
    public class JobControllerPerformActionResponseMessage : JobControllerPerformActionResponseMessageGenerated
    {
    }
}
