namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{

    /// <summary>
    /// Contract for the invocation of the CUDServiceOperationExecutionLog Service Operation
    /// with a security token and request message information.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDServiceOperationExecutionLogRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.CUDServiceOperationExecutionLogRequestMessageGenerated
    {

        /// <summary>
        /// Default Constructor.
        /// </summary>
        protected CUDServiceOperationExecutionLogRequestMessage()
        {
        }

        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqCaller">
        /// There are no comments for reqCaller in the schema.
        /// </param>
        public CUDServiceOperationExecutionLogRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        /// <summary>
        /// Constructor receiving some parameters.
        /// </summary>
        /// <param name="reqInfo">
        /// There are no comments for Element ReqInfo in the schema.
        /// </param>
        public CUDServiceOperationExecutionLogRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
