using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{

    /// <summary>
    /// Represents the value node for an PublishListDataItemModel type.
    /// </summary>
    [Serializable]
    public abstract partial class PublishListDataItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<PublishListDataItemModel>
    {
        #region Constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="PublishListDataItemModelValueNode"/> class.
        /// </summary>
        public PublishListDataItemModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PublishListDataItemModelValueNode"/> class with an assigned value instance.
        /// </summary>
        /// <param name="value">The value to wrap.</param>
        public PublishListDataItemModelValueNodeGenerated(PublishListDataItemModel value)
            : base(value)
        {
        }
        #endregion
    }
}
