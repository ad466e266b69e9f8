// Default Class "DocumentSignatureUpdateDataContract" for the edition only part
/*
WARNING: Do not modify this file, it will not persist and might cause bugs in the compilation, normally your class should be with the namespace
Fenlalio.Receiver.Services.Contracts.Documents
*/
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.Receiver.Services.Contracts.Documents
{
	/// <summary>
	/// Fixes the wire name DocumentSignatureUpdate.
	/// </summary>
	[System.Serializable]
	[DataContract(Name="DocumentSignatureUpdate", Namespace="http://www.procurement.example/vortalreceiver/Documents")]
	public class DocumentSignatureUpdateDataContract : Generated.DocumentSignatureUpdateDataContractGenerated
	{
		/// <summary>
		/// Constructor forwards to the base.
		/// </summary>
		public DocumentSignatureUpdateDataContract() : base ()
		{
		}
	}
}
