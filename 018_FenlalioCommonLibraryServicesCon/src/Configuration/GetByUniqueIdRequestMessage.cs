/*
 * Request for a node's data by unique Id that callers build directly. Each constructor passes its
 * argument straight to the matching base constructor, and the protected one blocks construction
 * with neither a caller nor request info.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.ServiceModel;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  
  
  [MessageContractAttribute()]
  public class GetByUniqueIdRequestMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.GetByUniqueIdRequestMessageGenerated {
    
    protected GetByUniqueIdRequestMessage() : 
            base() {
    }
    
    public GetByUniqueIdRequestMessage(IRequestCaller reqCaller) : 
            base(reqCaller) {
    }
    
    public GetByUniqueIdRequestMessage(RequestMessageInfo reqInfo) : 
            base(reqInfo) {
    }
  }
}
