namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{

    /// <summary>
    /// Contract for the invocation of the CUDMVCRequestLog Service Operation with
    /// a security token and request message information.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDMVCRequestLogRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.CUDMVCRequestLogRequestMessageGenerated
    {

        /// <summary>
        /// Default Constructor.
        /// </summary>
        protected CUDMVCRequestLogRequestMessage()
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqCaller">
        /// There are no comments for reqCaller in the schema.
        /// </param>
        public CUDMVCRequestLogRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqInfo">
        /// There are no comments for Element ReqInfo in the schema.
        /// </param>
        public CUDMVCRequestLogRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
