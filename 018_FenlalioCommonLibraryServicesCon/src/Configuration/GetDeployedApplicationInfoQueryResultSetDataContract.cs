/*
 * Publishes the deployed-application query row under the contract name
 * GetDeployedApplicationInfoQueryResultSet. It adds nothing, so its required cluster name, IP
 * address and front-end flag come from the base.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.Runtime.Serialization;
  using System;
  using Fenlalio.CommonLibrary.Common;
  
  
  [DataContractAttribute(Name="GetDeployedApplicationInfoQueryResultSet", Namespace="http://schemas.example/commonlibrary/Configuration")]
  [SerializableAttribute()]
  public class GetDeployedApplicationInfoQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.GetDeployedApplicationInfoQueryResultSetDataContractGenerated {
    
  }
}
