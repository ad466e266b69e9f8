/*
 * Request message for the BatchInputProcessSearch operation, which the service client forwards
 * unchanged; it only adds constructors over its generated base.
 */
#region using statements

using System.ServiceModel;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;

#endregion

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
    [MessageContract]
    public class BatchInputProcessSearchRequestMessage : BatchInputProcessSearchRequestMessageGenerated
    {
        /// <summary>
        /// Reachable only from derived types; public callers must supply a caller or request info.
        /// </summary>
        protected BatchInputProcessSearchRequestMessage() {}
        public BatchInputProcessSearchRequestMessage(IRequestCaller reqCaller) : base(reqCaller) { }
        public BatchInputProcessSearchRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo) { }
    }
}
