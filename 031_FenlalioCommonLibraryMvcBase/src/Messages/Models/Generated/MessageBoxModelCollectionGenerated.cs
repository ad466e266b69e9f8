/*
 * Abstract generated base for MessageBoxModelCollection, binding NodeBase to MessageBoxModel; it
 * adds no members and its protected constructor only calls the base one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class MessageBoxModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModel>
	{
		protected MessageBoxModelCollectionGenerated() : base () {}
}
}
