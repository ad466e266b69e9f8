/*
 * Request for one deployed-application record by Id that callers build directly. Each constructor
 * passes its argument unchanged to the matching base constructor. The protected parameterless one
 * keeps outside code from creating a request with neither a caller nor request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.ServiceModel;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  
  
  [MessageContractAttribute()]
  public class DeployedApplicationInfoGetByIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeployedApplicationInfoGetByIdRequestMessageGenerated {
    
    protected DeployedApplicationInfoGetByIdRequestMessage() : 
            base() {
    }
    
    public DeployedApplicationInfoGetByIdRequestMessage(IRequestCaller reqCaller) : 
            base(reqCaller) {
    }
    
    public DeployedApplicationInfoGetByIdRequestMessage(RequestMessageInfo reqInfo) : 
            base(reqInfo) {
    }
  }
}
