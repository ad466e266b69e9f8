namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Services.Contracts.Core;
    
    /// <summary>
    /// Generated validation base. Rules go in an override of OnValidate in the derived validator.
    /// </summary>
    [Serializable]
    public abstract class SupplierInvitationModelValidatorGenerated : NodeValidator<SupplierInvitationModel>
    {
      #region Constructor
      /// <summary>
      /// Initializes a new instance of the <see cref="SupplierInvitationModelValidatorGenerated"/> class.
      /// </summary>
      protected SupplierInvitationModelValidatorGenerated()
      {
      }
      #endregion // Constructor

      #region Validator Method
      /// <summary>
      /// Called by the framework to ensure the Domain Models are valid.
      /// </summary>
      /// <param name="node">The node.</param>
      /// <returns><c>true</c> if the node is valid; otherwise, <c>false</c>.</returns>
      protected override bool OnValidate(SupplierInvitationModel node)
      {
        // No generated rules, so every invitation passes.
        bool isValid = true;

        return isValid;
      }
      #endregion // Validator Method
    }
}
