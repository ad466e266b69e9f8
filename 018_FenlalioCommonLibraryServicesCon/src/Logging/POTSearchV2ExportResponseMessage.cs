/*
 * An empty subclass of POTSearchV2ExportResponseMessageGenerated that exposes the V2 export reply
 * in the Logging namespace.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class POTSearchV2ExportResponseMessage : POTSearchV2ExportResponseMessageGenerated
    {
    }
}
