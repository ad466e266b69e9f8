using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
	/// <summary>
	/// This is the generated base class for PublishListDataModelValueNodeCollectionValueNode. 
	/// </summary>
    [Serializable()]
    public abstract class PublishListDataModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<PublishListDataModelValueNode, PublishListDataModel>
	{
	}
}
