/*
 * Abstract generated base for the collection value node of message box models, binding
 * MVCEntityModelValueNodeCollectionBase to MessageBoxModelValueNode items and MessageBoxModel; the
 * protected constructor only calls the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class MessageBoxModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModelValueNode, Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModel>
	{
		protected MessageBoxModelValueNodeCollectionValueNodeGenerated() : base() {}
}
}
