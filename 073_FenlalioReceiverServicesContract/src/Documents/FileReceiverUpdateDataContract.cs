/*
 * Concrete file receiver update contract with no members of its own; it only sets the serialized
 * contract name on top of its base.
 */
using System;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Name = "FileReceiverUpdate", Namespace = "http://www.alnedex.example/vortalreceiver/Documents")]
	public class FileReceiverUpdateDataContract : Fenlalio.Receiver.Services.Contracts.Documents.Generated.FileReceiverUpdateDataContractGenerated
	{
	}
}
