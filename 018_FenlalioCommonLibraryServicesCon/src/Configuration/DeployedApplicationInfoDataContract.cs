/*
 * Publishes DeployedApplicationInfoDataContractGenerated under the contract name
 * DeployedApplicationInfo and adds nothing, so every field and serialization rule comes from that
 * base class.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.Runtime.Serialization;
  using System;
  using Fenlalio.CommonLibrary.Common;
  
  
  [DataContractAttribute(Name="DeployedApplicationInfo", Namespace="http://schemas.example/commonlibrary/Configuration")]
  [SerializableAttribute()]
  public class DeployedApplicationInfoDataContract : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeployedApplicationInfoDataContractGenerated {
    
  }
}
