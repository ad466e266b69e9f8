using System;
using System.Runtime.Serialization;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Data contract that represents the entity <see cref="FenlalioReceiverDocumentCreateDataContract"/> contract.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Namespace = "http://contracts.example/receiver/Documents", Name = "FenlalioReceiverDocumentCreate")]
	public class FenlalioReceiverDocumentCreateDataContract : FenlalioReceiverDocumentCreateDataContractGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FenlalioReceiverDocumentCreateDataContract"/> class.
		/// </summary>
		public FenlalioReceiverDocumentCreateDataContract()
		{
		}
	}
}
