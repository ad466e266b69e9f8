using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
	/// <summary />
	[Serializable]
	public abstract class BatchInputProcessIndexedSearchQueryParametersModelCollectionGenerated : NodeBase<BatchInputProcessIndexedSearchQueryParametersModel>
	{
	}
}
