// Default Class "FenlalioReceiverPackageSenderDataContract" for the edition only part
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
	/// Wire name FenlalioReceiverPackageSender comes from this attribute, not the generated base.
	/// </summary>
	[System.Serializable]
	[DataContract(Name="FenlalioReceiverPackageSender", Namespace="http://www.procurement.example/vortalreceiver/Core")]
	public class FenlalioReceiverPackageSenderDataContract : Generated.FenlalioReceiverPackageSenderDataContractGenerated
	{
		/// <summary>
		/// Empty constructor, relying on the base for defaults.
		/// </summary>
		public FenlalioReceiverPackageSenderDataContract() : base ()
		{
		}
	}
}
