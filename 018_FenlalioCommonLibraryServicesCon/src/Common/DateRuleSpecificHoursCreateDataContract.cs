/*
 * Gives DateRuleSpecificHoursCreateDataContractGenerated the public contract name
 * DateRuleSpecificHoursCreate in the Common namespace. It adds no members, so every data member it
 * carries is inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;


    [DataContract(Name="DateRuleSpecificHoursCreate", Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class DateRuleSpecificHoursCreateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.DateRuleSpecificHoursCreateDataContractGenerated
    {
    }
}
