/*
 * Gives DateRuleSpecificHoursUpdateDataContractGenerated the public contract name
 * DateRuleSpecificHoursUpdate in the Common namespace. It adds no members, so every data member it
 * carries is inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;


    [DataContract(Name="DateRuleSpecificHoursUpdate", Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class DateRuleSpecificHoursUpdateDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.DateRuleSpecificHoursUpdateDataContractGenerated
    {
    }
}
