/*
 * Gives the get-all validation message objects request a public type over its generated base,
 * passing every constructor straight through.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Gets all the Validation Message Objects.
    /// </summary>
    [MessageContract]
    public class ValidationMessageObjectGetAllRequestMessage : ValidationMessageObjectGetAllRequestMessageGenerated
    {
        /// <summary>
        /// This is protected, so only derived code can build a request without caller or request
        /// info.
        /// </summary>
        protected ValidationMessageObjectGetAllRequestMessage() : base()
        {
        }

        public ValidationMessageObjectGetAllRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public ValidationMessageObjectGetAllRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
