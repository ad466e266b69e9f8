/*
 * Declares the batch contract for date-rule specific-hours changes by closing CUDListDataContract
 * over the create and update contracts; with no Name given, its serialized contract name is the
 * class name itself.
 */
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;


    [DataContract(Namespace="http://www.platform.example/commonlibrary/Common")]
    [Serializable]
    public class DateRuleSpecificHoursCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificHoursCreateDataContract, Fenlalio.CommonLibrary.Services.Contracts.Common.DateRuleSpecificHoursUpdateDataContract>
    {
    }
}
