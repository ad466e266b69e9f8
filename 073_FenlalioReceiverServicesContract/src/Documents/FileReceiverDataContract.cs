/*
 * Concrete file receiver read contract; all fields come from its base, and only the serialized
 * name is set here.
 */
using System;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Name = "FileReceiver", Namespace = "http://www.alnedex.example/vortalreceiver/Documents")]
	public class FileReceiverDataContract : Fenlalio.Receiver.Services.Contracts.Documents.Generated.FileReceiverDataContractGenerated
	{
	}
}
