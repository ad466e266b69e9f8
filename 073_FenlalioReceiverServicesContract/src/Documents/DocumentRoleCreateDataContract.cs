// Default Class "DocumentRoleCreateDataContract" for the edition only part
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
	/// Fixes the wire name DocumentRoleCreate.
	/// </summary>
	[System.Serializable]
	[DataContract(Name="DocumentRoleCreate", Namespace="http://www.procurement.example/vortalreceiver/Documents")]
	public class DocumentRoleCreateDataContract : Generated.DocumentRoleCreateDataContractGenerated
	{
		/// <summary>
		/// Constructor only calls the base.
		/// </summary>
		public DocumentRoleCreateDataContract() : base ()
		{
		}
	}
}
