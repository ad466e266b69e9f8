using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
	// DO NOT MODIFY THE CLASS BELOW! :)
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Batchinput", Name="BatchInputProcess")]
	public partial class BatchInputProcessDataContract : Generated.BatchInputProcessDataContractGenerated
	{
    }
}
