/*
 * Gives DateRuleUpdateDataContractGenerated the public contract name DateRuleUpdate in the Common
 * namespace. It adds no members, so every data member it carries, required or optional, is
 * inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;


    [DataContract(Name="DateRuleUpdate", Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class DateRuleUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.DateRuleUpdateDataContractGenerated
    {
    }
}
