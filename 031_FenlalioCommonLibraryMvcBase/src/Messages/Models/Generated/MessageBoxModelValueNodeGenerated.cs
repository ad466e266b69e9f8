/*
 * Abstract generated base for a value node holding one MessageBoxModel on
 * MVCEntityModelValueNodeBase; the empty constructor and the one taking a model both pass straight
 * to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

using Fenlalio.CommonLibrary.MvcBase.Messages.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class MessageBoxModelValueNodeGenerated : MVCEntityModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModel>
	{
		public MessageBoxModelValueNodeGenerated() : base() {}
		public MessageBoxModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Messages.Models.MessageBoxModel value) : base(value) {}
}
}
