/*
 * Provides the concrete validator attached by the invitation model's constructor; it inherits the
 * base OnValidate, which accepts every node.
 */
namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using System;
    using Fenlalio.Receiver.Mvc.Core.Models.Generated;
    using Fenlalio.Receiver.Services.Contracts.Core;

    [Serializable]
    public class SupplierInvitationModelValidator : SupplierInvitationModelValidatorGenerated
    {
      public SupplierInvitationModelValidator()
         : base()
      {
      }
   }
}
