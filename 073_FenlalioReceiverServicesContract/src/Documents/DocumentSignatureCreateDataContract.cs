// Default Class "DocumentSignatureCreateDataContract" for the edition only part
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
	/// Sets the wire name DocumentSignatureCreate.
	/// </summary>
	[System.Serializable]
	[DataContract(Name="DocumentSignatureCreate", Namespace="http://www.procurement.example/vortalreceiver/Documents")]
	public class DocumentSignatureCreateDataContract : Generated.DocumentSignatureCreateDataContractGenerated
	{
		/// <summary>
		/// Adds nothing to the base.
		/// </summary>
		public DocumentSignatureCreateDataContract() : base ()
		{
		}
	}
}
