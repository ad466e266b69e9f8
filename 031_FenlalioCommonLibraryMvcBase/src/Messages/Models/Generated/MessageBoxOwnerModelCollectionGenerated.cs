/*
 * Abstract generated base for MessageBoxOwnerModelCollection, binding NodeBase to
 * MessageBoxOwnerModel; no members beyond a protected constructor that calls the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class MessageBoxOwnerModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxOwnerModel>
	{
		protected MessageBoxOwnerModelCollectionGenerated() : base () {}
}
}
