using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Vortalreceiver
{
	/// <summary>
	/// Service communication data contract to represent create/update/delete information
	/// </summary>
	[Serializable]
	[DataContract(Namespace = "http://contracts.example/commonlibrary/Vortalreceiver")]
	public class FenlalioReceiptRecipientCUDListDataContract : CUDListDataContract<FenlalioReceiptRecipientCreateDataContract,FenlalioReceiptRecipientUpdateDataContract>
	{
    
	}
}
