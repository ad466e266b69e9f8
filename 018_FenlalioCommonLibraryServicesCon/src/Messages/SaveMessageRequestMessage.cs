namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
	
    /// <summary>
    /// SaveMessageRequestMessage
    /// </summary>
    // Wrapper Body Style - Can contain multiple message parameters
    // Specify ElementName on body members to control the parameter names in the XML Info
    [MessageContractAttribute]
    public class SaveMessageRequestMessage : Generated.SaveMessageRequestMessageGenerated
    {
        /// <summary>
        /// SaveMessageRequestMessage
        /// </summary>
        protected SaveMessageRequestMessage() : base() { }

        /// <summary>
        /// SaveMessageRequestMessage
        /// </summary>
        public SaveMessageRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        /// <summary>
        /// SaveMessageRequestMessage
        /// </summary>
        public SaveMessageRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
