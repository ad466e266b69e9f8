// Default Class "FenlalioReceiverPackageUpdateDataContract" for the edition only part
/*
WARNING: Do not modify this file, it will not persist and might cause bugs in the compilation, normally your class should be with the namespace
Fenlalio.Receiver.Services.Contracts.Core
*/
using System;
using Fenlalio.CommonLibrary.SOA;
using System.Runtime.Serialization;

namespace Fenlalio.Receiver.Services.Contracts.Core
{
	/// <summary>
	/// Sets the wire name FenlalioReceiverPackageUpdate in the Core namespace.
	/// </summary>
	[System.Serializable]
	[DataContract(Name="FenlalioReceiverPackageUpdate", Namespace="http://www.procurement.example/vortalreceiver/Core")]
	public class FenlalioReceiverPackageUpdateDataContract : Generated.FenlalioReceiverPackageUpdateDataContractGenerated
	{
		/// <summary>
		/// Adds nothing beyond the generated base.
		/// </summary>
		public FenlalioReceiverPackageUpdateDataContract() : base ()
		{
		}
	}
}
