using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver.Generated;


namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	/// <summary>
	/// FenlalioReceiptRecipient
	/// </summary>
	[DataContract(Name = "FenlalioReceiptRecipient", Namespace = "http://contracts.example/commonlibrary/Vortalreceiver")]
	[Serializable]
	public class FenlalioReceiptRecipientDataContract : FenlalioReceiptRecipientDataContractGenerated
	{
		
	}
}
