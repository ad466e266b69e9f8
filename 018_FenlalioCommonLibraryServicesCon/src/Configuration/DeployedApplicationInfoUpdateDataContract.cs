/*
 * Publishes the update shape under the contract name DeployedApplicationInfoUpdate. It adds
 * nothing, so it carries the base's fields, which are the plain record's fields plus a required
 * VersionNumber.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System.Runtime.Serialization;
  using System;
  using Fenlalio.CommonLibrary.Common;
  
  
  [DataContractAttribute(Name="DeployedApplicationInfoUpdate", Namespace="http://schemas.example/commonlibrary/Configuration")]
  [SerializableAttribute()]
  public class DeployedApplicationInfoUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeployedApplicationInfoUpdateDataContractGenerated {
  }
}
