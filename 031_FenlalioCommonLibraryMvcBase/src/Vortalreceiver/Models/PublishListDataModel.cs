using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// PublishListDataModel holds the items of a publish list.
    /// </summary>
    [Serializable()]
    public class PublishListDataModel : PublishListDataModelGenerated
    {
    }
}
