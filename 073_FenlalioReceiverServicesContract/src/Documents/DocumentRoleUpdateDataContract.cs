// Default Class "DocumentRoleUpdateDataContract" for the edition only part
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
	/// Fixes the wire name DocumentRoleUpdate.
	/// </summary>
	[System.Serializable]
	[DataContract(Name="DocumentRoleUpdate", Namespace="http://www.procurement.example/vortalreceiver/Documents")]
	public class DocumentRoleUpdateDataContract : Generated.DocumentRoleUpdateDataContractGenerated
	{
		/// <summary>
		/// Constructor forwards to the base only.
		/// </summary>
		public DocumentRoleUpdateDataContract() : base ()
		{
		}
	}
}
