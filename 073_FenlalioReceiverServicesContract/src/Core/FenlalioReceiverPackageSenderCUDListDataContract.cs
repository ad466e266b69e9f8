/*
WARNING: Do not modify this file, it will not persist and might cause bugs in the compilation, normally your class should be with the namespace
Fenlalio.Receiver.Services.Contracts.Core
*/
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;
using System;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	/// <summary>
	/// Batch of sender creates and updates pairing the create and update forms; no Name is given,
	/// so the wire name follows the class name.
	/// </summary>
	[System.Serializable]
	[DataContract(Namespace="http://www.procurement.example/vortalreceiver/Core")]
    public class FenlalioReceiverPackageSenderCUDListDataContract : CUDListDataContract<Core.FenlalioReceiverPackageSenderCreateDataContract, Core.FenlalioReceiverPackageSenderUpdateDataContract>
	{
		/// <summary>
		/// Constructor only forwards to the list base, which owns the collections.
		/// </summary>
		public FenlalioReceiverPackageSenderCUDListDataContract() : base() { }
	}
}
