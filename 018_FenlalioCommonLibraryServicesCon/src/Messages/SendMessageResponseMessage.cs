namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
	
    /// <summary>
    /// SendMessageResponseMessage
    /// </summary>
    // Wrapper Body Style - Can contain multiple message parameters
    // Specify ElementName on body members to control the parameter names in the XML Info
    [MessageContractAttribute]
    public class SendMessageResponseMessage : Generated.SendMessageResponseMessageGenerated
    {
        /// <summary>
        /// SendMessageResponseMessage
        /// </summary>
        public SendMessageResponseMessage() : base() { }
    }
}
