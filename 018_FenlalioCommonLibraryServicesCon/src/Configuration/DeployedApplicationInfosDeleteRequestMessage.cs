/*
 * Request that submits a list of deployed-application records for deletion. Each constructor
 * passes its argument unchanged to the matching base constructor. The protected parameterless one
 * keeps outside code from creating a request with neither a caller nor request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.ServiceModel;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  
  
  [MessageContractAttribute()]
  public class DeployedApplicationInfosDeleteRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeployedApplicationInfosDeleteRequestMessageGenerated {
    
    protected DeployedApplicationInfosDeleteRequestMessage() : 
            base() {
    }
    
    public DeployedApplicationInfosDeleteRequestMessage(IRequestCaller reqCaller) : 
            base(reqCaller) {
    }
    
    public DeployedApplicationInfosDeleteRequestMessage(RequestMessageInfo reqInfo) : 
            base(reqInfo) {
    }
  }
}
