using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Services.Contracts.AppProfiles.Generated;
using Fenlalio.CommonLibrary.SOA;
using System.ServiceModel;

namespace Fenlalio.CommonLibrary.Services.Contracts.AppProfiles
{
    /// <summary>
    /// Message contract for activating pages. Callers must build it from a request caller or from
    /// existing request info, because the parameterless constructor is protected.
    /// </summary>
    [MessageContract()]
    public class DynamicPageActivateRequestMessage
        : DynamicPageActivateRequestMessageGenerated
    {


        /// <summary>
        /// Kept protected so only derived types and the serializer can create an instance without
        /// header information.
        /// </summary>
        protected DynamicPageActivateRequestMessage()
        {
        }

        /// <summary>
        /// Constructor when Request message creation of request info is required (requires defined data contracts).
        /// </summary>
        /// <param name="reqCaller">Entity that represents all dispatch call information.</param>
        public DynamicPageActivateRequestMessage(IRequestCaller reqCaller)
            : base (reqCaller)
		{
        }

        /// <summary>
        /// Constructor when Request Info already exists.
        /// </summary>
        /// <param name="reqInfo">Entity that represents all the request message header metadata.</param>
        public DynamicPageActivateRequestMessage(RequestMessageInfo reqInfo)
            : base (reqInfo)
		{
        }
    }
}
