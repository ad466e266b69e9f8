/*
 * Gives the UserCounter get-by-id request a public type over its generated base, forwarding each
 * constructor unchanged.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    /// <summary>
    /// Obtains a UserCounter that corresponds to a certain identifier.
    /// </summary>
    [MessageContract]
    public class UserCounterGetByIdRequestMessage : UserCounterGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// This is protected like the base, so outside code must construct with an IRequestCaller
        /// or RequestMessageInfo.
        /// </summary>
        protected UserCounterGetByIdRequestMessage() : base()
        {
        }

        public UserCounterGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        public UserCounterGetByIdRequestMessage(RequestMessageInfo reqInfo) : base(reqInfo)
        {
        }
    }
}
