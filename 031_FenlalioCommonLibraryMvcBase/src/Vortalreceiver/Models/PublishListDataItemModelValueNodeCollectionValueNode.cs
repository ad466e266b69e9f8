using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Represents the value node of a PublishListDataItemModelValueNodeCollection type.
    /// </summary>
    [Serializable]
    public partial class PublishListDataItemModelValueNodeCollectionValueNode : PublishListDataItemModelValueNodeCollectionValueNodeGenerated
    {
    }
}
