/*
 * Response to the get-all request. The public parameterless constructor creates it empty, and
 * QueryResult and the other inherited members are assigned afterwards.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.ServiceModel;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  
  
  [MessageContractAttribute()]
  public class DeployedApplicationInfoGetAllResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeployedApplicationInfoGetAllResponseMessageGenerated {
    
    public DeployedApplicationInfoGetAllResponseMessage() {
    }
  }
}
