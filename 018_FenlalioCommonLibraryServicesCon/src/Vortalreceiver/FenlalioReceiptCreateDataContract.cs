using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

using Fenlalio.CommonLibrary.Services.Contracts.Documents;
using Fenlalio.CommonLibrary.Services.Contracts.Messages;
using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	/// <summary>
	/// Create FenlalioReceipt
	/// </summary>
	[DataContract(Name = "FenlalioReceiptCreate", Namespace = "http://contracts.example/commonlibrary/Vortalreceiver")]
	[Serializable]
	public class FenlalioReceiptCreateDataContract : FenlalioReceiptCreateDataContractGenerated
	{
		
	}
}
