using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	/// <summary>
	/// Create FenlalioReceiptRecipient
	/// </summary>
	[DataContract(Name = "FenlalioReceiptRecipientCreate", Namespace = "http://contracts.example/commonlibrary/Vortalreceiver")]
	[Serializable]
	public class FenlalioReceiptRecipientCreateDataContract : FenlalioReceiptRecipientCreateDataContractGenerated
	{
		
	}
}
