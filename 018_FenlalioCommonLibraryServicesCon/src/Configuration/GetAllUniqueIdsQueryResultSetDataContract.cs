/*
 * Publishes the unique-Id row under the contract name GetAllUniqueIdsQueryResultSet and adds
 * nothing beyond its base's required NodeUniqueId.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.Runtime.Serialization;
  using System;
  using Fenlalio.CommonLibrary.Common;
  
  
  [DataContractAttribute(Name="GetAllUniqueIdsQueryResultSet", Namespace="http://schemas.example/commonlibrary/Configuration")]
  [SerializableAttribute()]
  public class GetAllUniqueIdsQueryResultSetDataContract : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.GetAllUniqueIdsQueryResultSetDataContractGenerated {
    
  }
}
