/*
WARNING: Do not modify this file, it will not persist and might cause bugs in the compilation, normally your class should be with the namespace
Fenlalio.Receiver.Services.Contracts.Documents
*/
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Batch of signature creates and updates; the wire name follows the class name.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Documents")]
    public class DocumentSignatureCUDListDataContract : CUDListDataContract<DocumentSignatureCreateDataContract, DocumentSignatureUpdateDataContract>
	{
		/// <summary>
		/// Constructor forwards to the list base.
		/// </summary>
		public DocumentSignatureCUDListDataContract() : base() { }
	}
}
