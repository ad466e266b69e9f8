namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{    
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>
    /// Defines the Create Update and Delete request message for the entity CustomMailMessage
    /// </summary>
    [MessageContract]
    public class CUDCustomMailMessageRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated.CUDCustomMailMessageRequestMessageGenerated
    {        
        /// <summary>
        /// The protected parameterless constructor lets serializers and subclasses create
        /// instances, while callers must go through a constructor that supplies the caller or
        /// request info.
        /// </summary>
        protected CUDCustomMailMessageRequestMessage() { }     

        /// <summary>
        /// Passes the caller straight to the generated base, which hands it on to the request base.
        /// </summary>
        public CUDCustomMailMessageRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller) { }

        /// <summary>
        /// Passes the request info straight to the generated base.
        /// </summary>
        public CUDCustomMailMessageRequestMessage(RequestMessageInfo reqInfo)
            : base(reqInfo) { }
    }
}
