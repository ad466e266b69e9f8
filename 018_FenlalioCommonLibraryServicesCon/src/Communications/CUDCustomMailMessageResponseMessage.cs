namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{    
    using System.ServiceModel;

    /// <summary>
    /// Defines the Create Update and Delete response message for the entity CustomMailMessage
    /// </summary>
    [MessageContract]
    public class CUDCustomMailMessageResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDCustomMailMessageResponseMessageGenerated
    {
        /// <summary>
        /// A public parameterless constructor is enough here because the response has no caller
        /// context to pass in.
        /// </summary>
        public CUDCustomMailMessageResponseMessage() { }
    }
}
