namespace Fenlalio.Receiver.Mvc.Core.Models
{
    using System;
    using Fenlalio.Receiver.Mvc.Core.Models.Generated;
    using Fenlalio.Receiver.Services.Contracts.Core;

    /// <summary>
    /// Concrete value node wrapper for an invitation model.
    /// </summary>
    [Serializable]
    public class SupplierInvitationModelValueNode : SupplierInvitationModelValueNodeGenerated
   {
      #region Constructor
        public SupplierInvitationModelValueNode()
         {
         }

      /// <summary>
        /// Initializes a new instance of the <see cref="SupplierInvitationModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public SupplierInvitationModelValueNode(SupplierInvitationModel value) 
            : base(value)
         {
         }
      #endregion // Constructor
   } 
}
