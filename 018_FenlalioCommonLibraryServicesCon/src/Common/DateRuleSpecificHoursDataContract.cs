/*
 * Gives DateRuleSpecificHoursDataContractGenerated the public contract name DateRuleSpecificHours
 * in the Common namespace. It adds no members, so every data member it carries is inherited.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;


    [DataContract(Name="DateRuleSpecificHours", Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class DateRuleSpecificHoursDataContract : Fenlalio.CommonLibrary.Services.Contracts.Common.Generated.DateRuleSpecificHoursDataContractGenerated
    {
    }
}
