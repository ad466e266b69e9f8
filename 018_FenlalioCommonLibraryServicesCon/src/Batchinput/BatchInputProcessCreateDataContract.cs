using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
	/// <summary>
	/// Describes a batchInputProcess - Data Contract class
	/// </summary>
	// DO NOT MODIFY THE CLASS BELOW! :)
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Batchinput", Name="BatchInputProcessCreate")]
	public partial class BatchInputProcessCreateDataContract : Generated.BatchInputProcessCreateDataContractGenerated
	{
    }
}
