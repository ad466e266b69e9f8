/*
 * Validator that the generated model constructor attaches to every contact model; it inherits
 * OnValidate from CustomMailContactModelValidatorGenerated, which as shown accepts every node.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class CustomMailContactModelValidator : CustomMailContactModelValidatorGenerated
    {
        public CustomMailContactModelValidator() : base()
        {
        }
    }
}
