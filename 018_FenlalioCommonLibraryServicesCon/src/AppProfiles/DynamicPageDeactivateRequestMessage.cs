using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Public page deactivation request. A caller or existing request info is mandatory.
    /// </summary>
    [MessageContract()]
    public class DynamicPageDeactivateRequestMessage
        : DynamicPageDeactivateRequestMessageGenerated
    {


        /// <summary>
        /// Protected so requests are not built without header data.
        /// </summary>
        protected DynamicPageDeactivateRequestMessage()
        {
        }

        /// <summary>
        /// Constructor when Request message creation of request info is required (requires defined data contracts).
        /// </summary>
        /// <param name="reqCaller">Entity that represents all dispatch call information.</param>
        public DynamicPageDeactivateRequestMessage(IRequestCaller reqCaller)
            : base (reqCaller)
		{
        }

        /// <summary>
        /// Constructor when Request Info already exists.
        /// </summary>
        /// <param name="reqInfo">Entity that represents all the request message header metadata.</param>
        public DynamicPageDeactivateRequestMessage(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{
        }
    }
}
