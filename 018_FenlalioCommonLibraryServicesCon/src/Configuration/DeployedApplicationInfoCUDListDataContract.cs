/*
 * Declares the serialized batch contract for deployed-application changes by closing the generic
 * CUD list base over the create and update contract types, and adds no members of its own.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration
{
  using System;
  using System.Runtime.Serialization;
  using Fenlalio.CommonLibrary.Common;
  using Fenlalio.CommonLibrary.SOA;
  
  
  [DataContractAttribute(Namespace="http://schemas.example/commonlibrary/Configuration")]
  [SerializableAttribute()]
  public class DeployedApplicationInfoCUDListDataContract : CUDListDataContract<DeployedApplicationInfoCreateDataContract, DeployedApplicationInfoUpdateDataContract> {

  }
}
