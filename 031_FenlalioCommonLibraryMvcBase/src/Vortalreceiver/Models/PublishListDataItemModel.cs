using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{
    /// <summary>
    /// Represents a PublishListDataItemModel entity.
    /// </summary>
    [Serializable]
    public partial class PublishListDataItemModel : PublishListDataItemModelGenerated
    {
        #region Constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="PublishListDataItemModel"/> class.
        /// </summary>
        public PublishListDataItemModel()
            : base()
        {
        }
        #endregion
    }
}
