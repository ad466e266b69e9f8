/*
 * Names the generated date rule create contract DateRuleCreate on the wire, and defines the list
 * over the create and update rule contracts that the generated rule contracts use as their
 * Condition type.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[Serializable]
    [DataContract(Name = "DateRuleCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class DateRuleCreateDataContract : DateRuleCreateDataContractGenerated
	{
	}

    [Serializable]
    [DataContract(Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
    public class DateRuleCUDListDataContract : CUDListDataContract<DateRuleCreateDataContract, DateRuleUpdateDataContract>
    {
    }
}
