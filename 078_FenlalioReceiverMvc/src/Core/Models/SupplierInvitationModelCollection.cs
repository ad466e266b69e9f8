namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using System;
    using Fenlalio.Receiver.Mvc.Core.Models.Generated;
    using Fenlalio.Receiver.Services.Contracts.Core;

    /// <summary>
    /// Concrete node collection of invitation models.
    /// </summary>
    [Serializable]
    public class SupplierInvitationModelCollection : SupplierInvitationModelCollectionGenerated
    {
      /// <summary>
        /// Initializes a new instance of the <see cref="SupplierInvitationModelCollection"/> class.
        /// </summary>
        public SupplierInvitationModelCollection()
            :base()
        {
        }
      }
}
