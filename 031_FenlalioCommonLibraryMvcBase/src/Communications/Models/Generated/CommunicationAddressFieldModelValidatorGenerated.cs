/*
 * Base validator for the address field model. OnValidate starts from true and applies no check, so
 * every node passes until rules are added before the return.
 */
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using System;
using Fenlalio.CommonLibrary.Services.Contracts.Communications;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class CommunicationAddressFieldModelValidatorGenerated : NodeValidator<CommunicationAddressFieldModel>
    {
        protected override bool OnValidate(CommunicationAddressFieldModel node)
        {
            bool res = true;

            return res;
        }
    }
}
