/*
 * Abstract generated base for a value node holding one MessageBoxOwnerModel on
 * MVCEntityModelValueNodeBase; both public constructors, empty and model-taking, pass directly to
 * the base and nothing else is added.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class MessageBoxOwnerModelValueNodeGenerated : MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxOwnerModel>
	{
		public MessageBoxOwnerModelValueNodeGenerated() : base() {}
		public MessageBoxOwnerModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxOwnerModel value) : base(value) {}
}
}
