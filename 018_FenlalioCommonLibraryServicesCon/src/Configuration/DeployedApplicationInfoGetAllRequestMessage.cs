/*
 * Request for all deployed-application records that callers build directly. Each constructor
 * passes its argument unchanged to the matching base constructor. The protected parameterless one
 * keeps outside code from creating a request with neither a caller nor request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.ServiceModel;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  
  
  [MessageContractAttribute()]
  public class DeployedApplicationInfoGetAllRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeployedApplicationInfoGetAllRequestMessageGenerated {
    
    protected DeployedApplicationInfoGetAllRequestMessage() : 
            base() {
    }
    
    public DeployedApplicationInfoGetAllRequestMessage(IRequestCaller reqCaller) : 
            base(reqCaller) {
    }
    
    public DeployedApplicationInfoGetAllRequestMessage(RequestMessageInfo reqInfo) : 
            base(reqInfo) {
    }
  }
}
