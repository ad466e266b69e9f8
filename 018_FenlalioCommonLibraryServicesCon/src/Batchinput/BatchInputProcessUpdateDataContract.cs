#region using statements
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Batchinput.Generated;
using System.Runtime.Serialization;
#endregion

namespace Fenlalio.CommonLibrary.Services.Contracts.Batchinput
{
	[Serializable()]
	[DataContract(Name="BatchInputProcessUpdate", Namespace="http://www.vendor.example/commonlibrary/Batchinput")]
	public partial class BatchInputProcessUpdateDataContract : BatchInputProcessUpdateDataContractGenerated
	{
	}
}
