using System;
using Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Vortalreceiver.Models.Generated
{
    /// <summary>
    /// Contains validation for <see cref="FenlalioPackageModel"/> containing all members that are common for the wrapper <see cref="FenlalioPackageModelValidator"/> and collection <see cref="FenlalioPackageModelCollection"/>.
    /// </summary>
    [Serializable]
    public abstract class FenlalioPackageModelValidatorGenerated : NodeValidator<FenlalioPackageModel>
    {
        #region Methods

        /// <summary>
        /// No checks are added yet, so every package node passes this validator; any new rule
        /// should clear isValid rather than return early.
        /// </summary>
        protected override bool OnValidate(FenlalioPackageModel node)
        {
            // we validate as optimistic as possible. Thus, we flag the node as valid initially and change
            // only if this results to be not true after all validation steps. This way it's simpler and
            // more understandable.
            bool isValid = true;

            // Returning true leaves the node's validity to whatever the base NodeValidator does
            // around OnValidate.
            return isValid;
        }

        #endregion
    }
}
