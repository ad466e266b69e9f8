/*
 * Abstract generated base for GetMessagesByMessageBoxAddressQueryResultSetModelCollection: it
 * binds NodeBase to the result-set model type, adds no members, and only forwards its protected
 * parameterless constructor to the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	[Serializable]
	public abstract class GetMessagesByMessageBoxAddressQueryResultSetModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel>
	{
		protected GetMessagesByMessageBoxAddressQueryResultSetModelCollectionGenerated() : base () {}
}
}
