using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Represents a collection of PublishListDataItemModel nodes.
    /// </summary>
    [Serializable]
    public partial class PublishListDataItemModelCollection : PublishListDataItemModelCollectionGenerated
    {
    }
}
