using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Public deactivation request. Construction needs a caller or existing request info.
    /// </summary>
    [MessageContract()]
    public class DynamicPageAreaDeactivateRequestMessage
        : DynamicPageAreaDeactivateRequestMessageGenerated
    {


        /// <summary>
        /// Protected to force callers through a constructor that supplies request header data.
        /// </summary>
        protected DynamicPageAreaDeactivateRequestMessage()
        {
        }

        /// <summary>
        /// Constructor when Request message creation of request info is required (requires defined data contracts).
        /// </summary>
        /// <param name="reqCaller">Entity that represents all dispatch call information.</param>
        public DynamicPageAreaDeactivateRequestMessage(IRequestCaller reqCaller)
            : base (reqCaller)
		{
        }

        /// <summary>
        /// Constructor when Request Info already exists.
        /// </summary>
        /// <param name="reqInfo">Entity that represents all the request message header metadata.</param>
        public DynamicPageAreaDeactivateRequestMessage(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{
        }
    }
}
