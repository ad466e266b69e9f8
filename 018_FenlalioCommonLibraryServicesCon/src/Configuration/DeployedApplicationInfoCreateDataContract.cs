/*
 * Data contract for creating a deployed application info, serialized under the contract name
 * DeployedApplicationInfoCreate. All of its properties come from
 * DeployedApplicationInfoCreateDataContractGenerated.
 */
using System.Runtime.Serialization;
using System;
namespace Fenlalio.CommonLibrary.Services.Contracts.Configuration {
    [Serializable()]
    [DataContract(Name="DeployedApplicationInfoCreate", Namespace="http://www.alnedex.pt/commonlibrary/Configuration")]
    public class DeployedApplicationInfoCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Configuration.Generated.DeployedApplicationInfoCreateDataContractGenerated
    {
        public DeployedApplicationInfoCreateDataContract(): 
                base()
        {
        }
    }
}
