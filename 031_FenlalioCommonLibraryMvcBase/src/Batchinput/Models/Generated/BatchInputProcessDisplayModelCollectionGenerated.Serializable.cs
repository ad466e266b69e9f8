using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract partial class BatchInputProcessDisplayModelCollectionGenerated : NodeBase<BatchInputProcessDisplayModel>
	{
	}
}
