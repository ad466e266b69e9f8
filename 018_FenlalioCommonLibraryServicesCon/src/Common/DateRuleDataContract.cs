/*
 * Publishes the generated date rule contract under the wire name DateRule instead of its class
 * name, adding no members.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Common.Generated;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
	[Serializable]
    [DataContract(Name = "DateRule", Namespace = "http://www.alnedex.pt/commonlibrary/Common")]
	public class DateRuleDataContract : DateRuleDataContractGenerated
	{
	}
}
