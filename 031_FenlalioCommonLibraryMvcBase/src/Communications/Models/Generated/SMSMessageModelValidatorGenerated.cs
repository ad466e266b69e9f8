/*
 * Provides the base validator for SMS message models. OnValidate sets valid to true and applies no
 * checks, so it returns true for every SMSMessageModel.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated
{
    [Serializable]
    public abstract class SMSMessageModelValidatorGenerated:NodeValidator<SMSMessageModel>
    {
        protected override Boolean OnValidate(SMSMessageModel node)
        {
            Boolean valid = true;

            return valid;
        }
    }
}
