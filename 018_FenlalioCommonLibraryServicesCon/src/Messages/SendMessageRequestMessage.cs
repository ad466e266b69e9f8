namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
    /// <summary>
    /// SendMessageRequestMessage
    /// </summary>
    // Wrapper Body Style - Can contain multiple message parameters
    // Specify ElementName on body members to control the parameter names in the XML Info
    [MessageContractAttribute]
    public class SendMessageRequestMessage : Generated.SendMessageRequestMessageGenerated
    {
        /// <summary>
        /// SendMessageRequestMessage
        /// </summary>
        protected SendMessageRequestMessage() : base() { }

        /// <summary>
        /// SendMessageRequestMessage
        /// </summary>
        public SendMessageRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        /// <summary>
        /// SendMessageRequestMessage
        /// </summary>
        public SendMessageRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
