/*
 * Binds the shared create/update/delete list contract to the file receiver create and update
 * types, giving the serializer one concrete type.
 */
using System;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	[Serializable()]
	[System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.alnedex.example/vortalreceiver/Documents")]
	public class FileReceiverCUDListDataContract : Fenlalio.CommonLibrary.SOA.CUDListDataContract<FileReceiverCreateDataContract, FileReceiverUpdateDataContract>
	{
	}
}
