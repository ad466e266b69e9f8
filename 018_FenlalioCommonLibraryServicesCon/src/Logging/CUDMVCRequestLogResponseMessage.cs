namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{

    /// <summary>
    /// Response message for the CUDMVCRequestLog Service Operation with inserted and
    /// updated entities and the complete returned message status.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CUDMVCRequestLogResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated.CUDMVCRequestLogResponseMessageGenerated
    {
        
        /// <summary>
        /// Only chains to the public base constructor, so replies remain constructible with no
        /// arguments.
        /// </summary>
        public CUDMVCRequestLogResponseMessage()
        {
        }
    }
}
