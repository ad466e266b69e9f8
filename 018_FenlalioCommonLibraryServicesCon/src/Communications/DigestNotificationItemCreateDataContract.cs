using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// Data Contract used to perform a DigestNotificationItem Creation in the system.
	/// </summary>
	[Serializable]
	[DataContract(Name = "DigestNotificationItemCreate", Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	public class DigestNotificationItemCreateDataContract : DigestNotificationItemCreateDataContractGenerated
	{
	}
}
