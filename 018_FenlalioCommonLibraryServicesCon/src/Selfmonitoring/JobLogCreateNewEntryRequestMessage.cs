/*
 * Request message for the JobLogCreateNewEntry operation. The job, host, time, event and message
 * body members come from the generated base; this class only adds constructors.
 */
using System.ServiceModel;
using log4net;

using Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Selfmonitoring
{
    /// <summary>
    /// Service Request Message: JobLogCreateNewEntry
    /// </summary>
    [MessageContract]
    public class JobLogCreateNewEntryRequestMessage : JobLogCreateNewEntryRequestMessageGenerated
    {
        /// <summary>
        /// The public overloads forward the caller or request info to the generated base unchanged.
        /// </summary>
        protected JobLogCreateNewEntryRequestMessage() : base() { }
        public JobLogCreateNewEntryRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public JobLogCreateNewEntryRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
