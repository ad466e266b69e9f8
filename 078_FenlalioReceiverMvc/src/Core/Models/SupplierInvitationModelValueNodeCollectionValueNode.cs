/*
 * Provides the concrete, constructible form of the invitation collection value node; it adds no
 * members of its own.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using System;
    using Fenlalio.Receiver.Mvc.Core.Models.Generated;
    using Fenlalio.Receiver.Services.Contracts.Core;

    [Serializable]
    public class SupplierInvitationModelValueNodeCollectionValueNode : SupplierInvitationModelValueNodeCollectionValueNodeGenerated
   {
      public SupplierInvitationModelValueNodeCollectionValueNode()
      {
      }
   } 
}
