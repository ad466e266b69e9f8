// Default Class "FenlalioReceiverPackageSenderCreateDataContract" for the edition only part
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
	/// The Name here sets the wire contract name FenlalioReceiverPackageSenderCreate; renaming the
	/// class keeps the wire shape only while this stays.
	/// </summary>
	[System.Serializable]
	[DataContract(Name="FenlalioReceiverPackageSenderCreate", Namespace="http://www.procurement.example/vortalreceiver/Core")]
	public class FenlalioReceiverPackageSenderCreateDataContract : Generated.FenlalioReceiverPackageSenderCreateDataContractGenerated
	{
		/// <summary>
		/// Constructor adds nothing, so all state and defaults come from the generated base.
		/// </summary>
		public FenlalioReceiverPackageSenderCreateDataContract() : base ()
		{
		}
	}
}
