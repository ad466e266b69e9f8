namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.Receiver.Services.Contracts.Core;

    /// <summary>
    /// Wraps a SupplierInvitationModel as a single value inside the node tree.
    /// </summary>
    [Serializable]
    public abstract class SupplierInvitationModelValueNodeGenerated : MVCEntityModelValueNodeBase<SupplierInvitationModel>
    {
      #region Constructor
      /// <summary>
        /// Initializes a new instance of the <see cref="SupplierInvitationModelValueNodeGenerated"/> class.
        /// </summary>
        public SupplierInvitationModelValueNodeGenerated()
         {
         }

      /// <summary>
        /// Initializes a new instance of the <see cref="SupplierInvitationModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public SupplierInvitationModelValueNodeGenerated(SupplierInvitationModel value) 
         : base(value)
         {
         }

      #endregion // Constructor
   } 
}
