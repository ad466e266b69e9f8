using System;
using System.Runtime.Serialization;
using Fenlalio.Receiver.Services.Contracts.Core;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.Receiver.Services.Contracts.Documents.Generated;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Data contract that represents the entity <see cref="FenlalioReceiverDocumentUpdateDataContract"/> contract.
	/// </summary>
	[Serializable()]
	[DataContract(IsReference = false, Namespace = "http://contracts.example/receiver/Documents", Name = "FenlalioReceiverDocumentUpdate")]
	public class FenlalioReceiverDocumentUpdateDataContract : FenlalioReceiverDocumentUpdateDataContractGenerated
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="FenlalioReceiverDocumentUpdateDataContract"/> class.
		/// </summary>
		public FenlalioReceiverDocumentUpdateDataContract()
		{
		}
	}
}
