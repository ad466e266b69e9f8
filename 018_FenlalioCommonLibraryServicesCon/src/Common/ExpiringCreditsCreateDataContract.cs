/*
 * Gives ExpiringCreditsCreateDataContractGenerated the public contract name ExpiringCreditsCreate
 * in the Common namespace. It adds no members, so all of its data members are inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;


    [DataContract(Name="ExpiringCreditsCreate", Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class ExpiringCreditsCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ExpiringCreditsCreateDataContractGenerated
    {
    }
}
