/*
 * Abstract generated base for the collection value node of owner models, binding
 * MVCEntityModelValueNodeCollectionBase to MessageBoxOwnerModelValueNode items and
 * MessageBoxOwnerModel; its protected constructor just calls the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class MessageBoxOwnerModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxOwnerModelValueNode, Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxOwnerModel>
	{
		protected MessageBoxOwnerModelValueNodeCollectionValueNodeGenerated() : base() {}
}
}
