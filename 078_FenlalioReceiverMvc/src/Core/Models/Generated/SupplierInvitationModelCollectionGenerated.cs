/*
 * Forms the base of a collection node whose children are SupplierInvitationModel items. It adds
 * nothing over NodeBase.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Services.Contracts.Core;

    /// <summary>
    /// The constructor is protected, so instances come only through a derived class such as
    /// SupplierInvitationModelCollection.
    /// </summary>
    [Serializable]
    public abstract class SupplierInvitationModelCollectionGenerated : NodeBase<SupplierInvitationModel>
    {
      #region Constructors
      /// <summary>
        /// Initializes a new instance of the <see cref="SupplierInvitationModelCollectionGenerated"/> class.
        /// </summary>
        protected SupplierInvitationModelCollectionGenerated()
            : base()
        {
        }
      #endregion // Constructors
   }
}
