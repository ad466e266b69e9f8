using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	/// This is the generated base class for PublishListDataModelCollection. 
	/// </summary>
    [Serializable()]
    public abstract class PublishListDataModelCollectionGenerated : NodeBase<PublishListDataModel>
	{
	}
}
