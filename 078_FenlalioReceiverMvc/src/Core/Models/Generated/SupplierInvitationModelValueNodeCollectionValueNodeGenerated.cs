/*
 * Defines the base for a value node that holds a collection of SupplierInvitationModel items, each
 * wrapped in a SupplierInvitationModelValueNode.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.Receiver.Services.Contracts.Core;

    [Serializable]
    public abstract class SupplierInvitationModelValueNodeCollectionValueNodeGenerated : 
    MVCEntityModelValueNodeCollectionBase<SupplierInvitationModelValueNode, SupplierInvitationModel>
    {
      #region Constructors
      /// <summary>
      /// Protected, so only derived classes can create it.
      /// </summary>
      protected SupplierInvitationModelValueNodeCollectionValueNodeGenerated()
      {
      }
      #endregion // Constructors
   } 
}
