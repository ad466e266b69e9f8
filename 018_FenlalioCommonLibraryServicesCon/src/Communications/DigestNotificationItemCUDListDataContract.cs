using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// Data Contract used to create, update and soft delete List of DigestNotificationItems in the system in one single call.
	/// </summary>
	[Serializable]
	[DataContract( Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	public class DigestNotificationItemCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<DigestNotificationItemCreateDataContract, DigestNotificationItemUpdateDataContract>
	{
	}
}
