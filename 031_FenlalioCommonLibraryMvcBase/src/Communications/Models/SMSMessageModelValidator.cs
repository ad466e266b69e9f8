/*
 * Concrete validator for SMS message models. Having no overrides, it keeps the generated
 * OnValidate, which returns true.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Resources;
namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    [Serializable]
    public class SMSMessageModelValidator : SMSMessageModelValidatorGenerated
    {
    }
}
