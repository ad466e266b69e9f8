using System;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Messages.Models;
using Fenlalio.CommonLibrary.MetaModels;
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
	/// <summary>
	/// NOTE: The class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelCollectionGenerated is for internal use only. Derived classes should be used instead (GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelCollection).
	/// </summary>
    [Serializable]
    public abstract partial class GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModelCollectionGenerated : NodeBase<GetMessagesByMessageBoxAddressAndMessageTypeQueryResultSetModel>
	{	
}
}
