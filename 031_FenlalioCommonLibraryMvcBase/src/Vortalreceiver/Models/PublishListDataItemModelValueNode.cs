using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated;
namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models
{

    /// <summary>
    /// Represents the value node for an PublishListDataItemModel type.
    /// </summary>
    [Serializable]
    public partial class PublishListDataItemModelValueNode : PublishListDataItemModelValueNodeGenerated
    {
        #region Constructors


        /// <summary>
        /// Initializes a new instance of the <see cref="PublishListDataItemModelValueNode"/> class.
        /// </summary>
        public PublishListDataItemModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PublishListDataItemModelValueNode"/> class with an assigned value instance.
        /// </summary>
        /// <param name="value">The value to wrap.</param>
        public PublishListDataItemModelValueNode(PublishListDataItemModel value)
            : base(value)
        {
        }
        #endregion
    }
}
