using System;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract partial class BatchInputProcessDisplayModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<BatchInputProcessDisplayModelValueNode, BatchInputProcessDisplayModel>
	{
	}
}
