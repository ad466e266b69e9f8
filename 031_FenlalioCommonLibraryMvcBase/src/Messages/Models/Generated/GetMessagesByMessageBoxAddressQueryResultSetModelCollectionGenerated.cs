using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Wizards;
using Fenlalio.CommonLibrary.Services.Contracts.MasterData.ValueObjects;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase.Localization.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	/// <summary>
	/// Abstract node base typed to the query result set model; the concrete collection class adds
	/// only a public constructor.
	/// </summary>
	[Serializable]
	public abstract class GetMessagesByMessageBoxAddressQueryResultSetModelCollectionGenerated : NodeBase<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel>
	{
		protected GetMessagesByMessageBoxAddressQueryResultSetModelCollectionGenerated() : base () {}
}
}
