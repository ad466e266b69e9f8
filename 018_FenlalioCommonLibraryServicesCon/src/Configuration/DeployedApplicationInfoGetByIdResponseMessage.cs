/*
 * Response to the get-by-Id request. The public parameterless constructor creates it empty, and
 * QueryResult is assigned afterwards.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.ServiceModel;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  
  
  [MessageContractAttribute()]
  public class DeployedApplicationInfoGetByIdResponseMessage : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeployedApplicationInfoGetByIdResponseMessageGenerated {
    
    public DeployedApplicationInfoGetByIdResponseMessage() {
    }
  }
}
