/*
 * Abstract generated base for the collection value node of result-set models, binding
 * MVCModelValueNodeCollectionBase to both the per-item value node type and the model type it
 * wraps; the protected constructor only calls the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel>
	{
		protected GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeCollectionValueNodeGenerated() : base() {}
}
}
