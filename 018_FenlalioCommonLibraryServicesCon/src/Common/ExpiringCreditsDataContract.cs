/*
 * Gives ExpiringCreditsDataContractGenerated the public contract name ExpiringCredits in the
 * Common namespace. It adds no members, so all of its data members are inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;


    [DataContract(Name="ExpiringCredits", Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class ExpiringCreditsDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.ExpiringCreditsDataContractGenerated
    {
    }
}
