namespace Fenlalio.Receiver.Mvc.Core.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.Receiver.Services.Contracts.Core;
    using Fenlalio.Receiver.Mvc.Documents.Models;
    
    /// <summary>
    /// Generated envelope validation base. Rules belong in the derived validator.
    /// </summary>
    [Serializable]
    public abstract class FenlalioReceiverEnvelopeModelValidatorGenerated : NodeValidator<FenlalioReceiverEnvelopeModel>
    {
      #region Constructor
      /// <summary>
      /// Initializes a new instance of the <see cref="FenlalioReceiverEnvelopeModelValidatorGenerated"/> class.
      /// </summary>
      protected FenlalioReceiverEnvelopeModelValidatorGenerated()
      {
      }
      #endregion // Constructor

      #region Validator Method
      /// <summary>
      /// Called by the framework to ensure the Domain Models are valid.
      /// </summary>
      /// <param name="node">The node.</param>
      /// <returns><c>true</c> if the node is valid; otherwise, <c>false</c>.</returns>
      protected override bool OnValidate(FenlalioReceiverEnvelopeModel node)
      {
        // No generated rules, so every envelope passes.
        bool isValid = true;

        return isValid;
      }
      #endregion // Validator Method
    }
}
