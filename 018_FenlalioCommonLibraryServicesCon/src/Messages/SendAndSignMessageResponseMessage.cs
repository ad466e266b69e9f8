namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
	
    /// <summary>
    /// SendAndSignMessageResponseMessage
    /// </summary>
    // Wrapper Body Style - Can contain multiple message parameters
    // Specify ElementName on body members to control the parameter names in the XML Info
    [MessageContractAttribute]
    public class SendAndSignMessageResponseMessage : Generated.SendAndSignMessageResponseMessageGenerated
    {
        /// <summary>
        /// SendAndSignMessageResponseMessage
        /// </summary>
        public SendAndSignMessageResponseMessage() : base() { }
    }
}
