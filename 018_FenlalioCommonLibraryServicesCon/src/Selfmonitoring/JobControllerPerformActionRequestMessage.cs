/*
 * Request message for the JobControllerPerformAction operation. JobName, HostName and
 * ActionToPerfom come from the generated base, and this class only re-exposes its constructors.
 */
using System.ServiceModel;
using log4net;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
    /// <summary>
    /// Service Request Message: JobControllerPerformAction
    /// </summary>
    [MessageContract]
    public class JobControllerPerformActionRequestMessage : JobControllerPerformActionRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must build the message from a caller or from request info.
        /// </summary>
        protected JobControllerPerformActionRequestMessage() : base() { }
        public JobControllerPerformActionRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public JobControllerPerformActionRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
