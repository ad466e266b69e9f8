namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
    /// <summary>
    /// SendAndSignMessageRequestMessage
    /// </summary>
    // Wrapper Body Style - Can contain multiple message parameters
    // Specify ElementName on body members to control the parameter names in the XML Info
    [MessageContractAttribute]
    public class SendAndSignMessageRequestMessage : Generated.SendAndSignMessageRequestMessageGenerated
    {
        /// <summary>
        /// SendAndSignMessageRequestMessage
        /// </summary>
        protected SendAndSignMessageRequestMessage() : base() { }

        /// <summary>
        /// SendAndSignMessageRequestMessage
        /// </summary>
        public SendAndSignMessageRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        /// <summary>
        /// SendAndSignMessageRequestMessage
        /// </summary>
        public SendAndSignMessageRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
