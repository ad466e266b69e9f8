// Default Class "FenlalioReceiverPackageSenderUpdateDataContract" for the edition only part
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
	/// Fixes the wire name FenlalioReceiverPackageSenderUpdate for the update form.
	/// </summary>
	[System.Serializable]
	[DataContract(Name="FenlalioReceiverPackageSenderUpdate", Namespace="http://www.procurement.example/vortalreceiver/Core")]
	public class FenlalioReceiverPackageSenderUpdateDataContract : Generated.FenlalioReceiverPackageSenderUpdateDataContractGenerated
	{
		/// <summary>
		/// Constructor forwards to the generated base only.
		/// </summary>
		public FenlalioReceiverPackageSenderUpdateDataContract() : base ()
		{
		}
	}
}
