/*
 * Base validation for contact models; OnValidate starts from true and changes nothing, so every
 * CustomMailContactModel passes this check.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;



using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CustomMailContactModelValidatorGenerated : NodeValidator<CustomMailContactModel>
    {
        protected override bool OnValidate(CustomMailContactModel node)
        {
            bool result = true;

            return result;
        }
    }
}
