/*
 * Request for all node unique Ids that callers build directly. Each constructor passes its
 * argument straight to the matching base constructor, and the protected one blocks construction
 * with neither a caller nor request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.ServiceModel;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  
  
  [MessageContractAttribute()]
  public class GetAllUniqueIdsRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.GetAllUniqueIdsRequestMessageGenerated {
    
    protected GetAllUniqueIdsRequestMessage() : 
            base() {
    }
    
    public GetAllUniqueIdsRequestMessage(IRequestCaller reqCaller) : 
            base(reqCaller) {
    }
    
    public GetAllUniqueIdsRequestMessage(RequestMessageInfo reqInfo) : 
            base(reqInfo) {
    }
  }
}
