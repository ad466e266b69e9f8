/*
 * An empty subclass of POTSearchResponseMessageGenerated that exposes the POT search reply in the
 * Logging namespace.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Logging
{
    using Fenlalio.CommonLibrary.Services.Contracts.Logging.Generated;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class POTSearchResponseMessage : POTSearchResponseMessageGenerated
    {
    }
}
