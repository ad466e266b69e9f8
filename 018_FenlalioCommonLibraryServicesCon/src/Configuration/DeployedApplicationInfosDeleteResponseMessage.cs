/*
 * Response to the delete request. The public parameterless constructor creates it empty, and any
 * inherited members are set afterwards.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.ServiceModel;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  
  
  [MessageContractAttribute()]
  public class DeployedApplicationInfosDeleteResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeployedApplicationInfosDeleteResponseMessageGenerated {
    
    public DeployedApplicationInfosDeleteResponseMessage() {
    }
  }
}
