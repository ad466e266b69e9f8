using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    [Serializable]
    public abstract partial class PublishListDataItemModelCollectionGenerated : NodeBase<PublishListDataItemModel>
    {
        #region Methods

        /// <summary>
        /// Initializes a new instance of the <see cref="PublishListDataItemModelCollection"/> class.
        /// </summary>
        protected PublishListDataItemModelCollectionGenerated()
            : base()
        {

        }
        #endregion
    }

}
