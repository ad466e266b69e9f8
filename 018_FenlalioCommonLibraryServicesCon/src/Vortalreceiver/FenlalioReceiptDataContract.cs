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
	/// Fenlalio Receipt
	/// </summary>
	[DataContract(Name = "FenlalioReceipt", Namespace = "http://contracts.example/commonlibrary/Vortalreceiver")]
	[Serializable]
	public class FenlalioReceiptDataContract : FenlalioReceiptDataContractGenerated
	{
		
	}
}
