/*
 * Exposes the generated get-by-id request under its public name, forwarding each constructor to
 * PlatformExternalItemDataGetByIdRequestMessageGenerated without adding members.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
    using System.ServiceModel;

    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;


    [System.ServiceModel.MessageContractAttribute()]
    public partial class PlatformExternalItemDataGetByIdRequestMessage : PlatformExternalItemDataGetByIdRequestMessageGenerated
    {
        /// <summary>
        /// Protected like the base, so outside code must pass an IRequestCaller or
        /// RequestMessageInfo.
        /// </summary>
        protected PlatformExternalItemDataGetByIdRequestMessage()
        {
        }

        public PlatformExternalItemDataGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        public PlatformExternalItemDataGetByIdRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }


    }
}
