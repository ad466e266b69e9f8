using System;
using System.Runtime.Serialization;
using System.Linq;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
	/// <summary>
	/// A CUD list of BatchInputProcessCreateDataContract and BatchInputProcessUpdateDataContract objects, which extends from a generic CUDListDataContract
	/// </summary>
	// DO NOT MODIFY THE CLASS BELOW! :)
	[Serializable]
	[DataContract(Namespace="http://www.alnedex.pt/commonlibrary/Batchinput")]
	public partial class BatchInputProcessCUDListDataContract : global::Fenlalio.CommonLibrary.SOA.CUDListDataContract<BatchInputProcessCreateDataContract, BatchInputProcessUpdateDataContract>
	{
	}
}
