using System;
using System.Runtime.Serialization;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Data contract that represents the entity <see cref="FenlalioReceiverDocumentCUDListDataContract"/> contract.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Namespace = "http://contracts.example/receiver/Documents")]
	public class FenlalioReceiverDocumentCUDListDataContract : CUDListDataContract<FenlalioReceiverDocumentCreateDataContract, FenlalioReceiverDocumentUpdateDataContract>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FenlalioReceiverDocumentCUDListDataContract"/> class.
		/// </summary>
		public FenlalioReceiverDocumentCUDListDataContract()
		{
		}
	}
}
