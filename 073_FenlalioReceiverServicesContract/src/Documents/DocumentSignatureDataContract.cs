// Default Class "DocumentSignatureDataContract" for the edition only part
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
	/// Wire name DocumentSignature is set here.
	/// </summary>
	[System.Serializable]
	[DataContract(Name="DocumentSignature", Namespace="http://www.procurement.example/vortalreceiver/Documents")]
	public class DocumentSignatureDataContract : Generated.DocumentSignatureDataContractGenerated
	{
		/// <summary>
		/// Empty constructor delegating to the base.
		/// </summary>
		public DocumentSignatureDataContract() : base ()
		{
		}
	}
}
