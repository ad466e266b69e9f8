using System;
using System.Runtime.Serialization;

using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Communications.Generated;

namespace Fenlalio.CommonLibrary.Services.Contracts.Communications
{
	/// <summary>
	/// Data Contract used to perform a CustomMailMessage Update in the system.
	/// </summary>
	[Serializable]
	[DataContract(Name = "CustomMailMessageUpdate", Namespace = "http://www.alnedex.pt/commonlibrary/Communications")]
	public class CustomMailMessageUpdateDataContract : CustomMailMessageUpdateDataContractGenerated
	{
	}
}
