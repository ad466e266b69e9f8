/*
 * Concrete file receiver create contract that adds nothing to its base and only fixes the
 * serialized contract name.
 */
using System;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Name = "FileReceiverCreate", Namespace = "http://www.alnedex.example/vortalreceiver/Documents")]
	public class FileReceiverCreateDataContract : Fenlalio.Receiver.Services.Contracts.Documents.Generated.FileReceiverCreateDataContractGenerated
	{
	}
}
