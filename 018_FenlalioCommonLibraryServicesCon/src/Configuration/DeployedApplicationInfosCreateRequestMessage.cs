/*
 * Request that submits a list of deployed-application records for creation. Each constructor
 * passes its argument unchanged to the matching base constructor. The protected parameterless one
 * keeps outside code from creating a request with neither a caller nor request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.ServiceModel;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  
  
  [MessageContractAttribute()]
  public class DeployedApplicationInfosCreateRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeployedApplicationInfosCreateRequestMessageGenerated {
    
    protected DeployedApplicationInfosCreateRequestMessage() : 
            base() {
    }
    
    public DeployedApplicationInfosCreateRequestMessage(IRequestCaller reqCaller) : 
            base(reqCaller) {
    }
    
    public DeployedApplicationInfosCreateRequestMessage(RequestMessageInfo reqInfo) : 
            base(reqInfo) {
    }
  }
}
