namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using System;
    using Fenlalio.Receiver.Mvc.Core.Models.Generated;
    using Fenlalio.Receiver.Services.Contracts.Core;

    /// <summary>
    /// Concrete invitation model. Hand-written additions go here rather than in the generated base.
    /// </summary>
    [Serializable]
    public class SupplierInvitationModel : SupplierInvitationModelGenerated
    {
      /// <summary>
        /// Initializes a new instance of the <see cref="SupplierInvitationModel"/> class.
        /// </summary>
        public SupplierInvitationModel()
         {
         }
   }
}
