using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
	/// <summary>
	/// This is the generated class for PublishListDataModelCollection. 
	/// </summary>
    [Serializable()]
    public class PublishListDataModelCollection : PublishListDataModelCollectionGenerated
	{
	}
}
