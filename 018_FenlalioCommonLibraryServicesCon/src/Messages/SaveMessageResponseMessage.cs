namespace Fenlalio.CommonLibrary.Services.Contracts.Messages
{
    using System.ServiceModel;
	
    /// <summary>
    /// SaveMessageResponseMessage
    /// </summary>
    // Wrapper Body Style - Can contain multiple message parameters
    // Specify ElementName on body members to control the parameter names in the XML Info
    [MessageContractAttribute]
    public class SaveMessageResponseMessage : Generated.SaveMessageResponseMessageGenerated
    {
        /// <summary>
        /// SaveMessageResponseMessage
        /// </summary>
        public SaveMessageResponseMessage() : base() { }
    }
}
