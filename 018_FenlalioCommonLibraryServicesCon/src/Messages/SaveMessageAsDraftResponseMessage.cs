namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
	
    /// <summary>
    /// SaveMessageAsDraftResponseMessage
    /// </summary>
    // Wrapper Body Style - Can contain multiple message parameters
    // Specify ElementName on body members to control the parameter names in the XML Info
    [MessageContractAttribute]
    public class SaveMessageAsDraftResponseMessage : Generated.SaveMessageAsDraftResponseMessageGenerated
    {
        /// <summary>
        /// SaveMessageAsDraftResponseMessage
        /// </summary>
        public SaveMessageAsDraftResponseMessage() : base() { }
    }
}
