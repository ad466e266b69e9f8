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
	/// Batch of document role creates and updates; the wire name follows the class name.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Documents")]
    public class DocumentRoleCUDListDataContract : CUDListDataContract<DocumentRoleCreateDataContract, DocumentRoleUpdateDataContract>
	{
		/// <summary>
		/// Forwards to the list base, which holds the items.
		/// </summary>
		public DocumentRoleCUDListDataContract() : base() { }
	}
}
