using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Public request type for area activation. Per-call headers come from the base request
    /// contract.
    /// </summary>
    [MessageContract()]
    public class DynamicPageAreaActivateRequestMessage
        : DynamicPageAreaActivateRequestMessageGenerated
    {


        /// <summary>
        /// Protected so no request is built without either a caller or existing request info.
        /// </summary>
        protected DynamicPageAreaActivateRequestMessage()
        {
        }

        /// <summary>
        /// Constructor when Request message creation of request info is required (requires defined data contracts).
        /// </summary>
        /// <param name="reqCaller">Entity that represents all dispatch call information.</param>
        public DynamicPageAreaActivateRequestMessage(IRequestCaller reqCaller)
            : base (reqCaller)
		{
        }

        /// <summary>
        /// Constructor when Request Info already exists.
        /// </summary>
        /// <param name="reqInfo">Entity that represents all the request message header metadata.</param>
        public DynamicPageAreaActivateRequestMessage(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{
        }
    }
}
