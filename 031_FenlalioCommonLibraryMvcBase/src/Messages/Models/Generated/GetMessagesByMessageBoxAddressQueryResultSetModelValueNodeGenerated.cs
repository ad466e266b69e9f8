/*
 * Abstract generated base for a value node holding one
 * GetMessagesByMessageBoxAddressQueryResultSetModel on MVCModelValueNodeBase. Both public
 * constructors go straight to the base, one empty and one passing the given model on unchanged,
 * and no members are added.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel>
	{
		public GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeGenerated() : base() {}
		public GetMessagesByMessageBoxAddressQueryResultSetModelValueNodeGenerated(Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel value) : base(value) {}
}
}
