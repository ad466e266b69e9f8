/*
 * Serializable validator for date-rule models, with its validation inherited unchanged.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleModelValidator : Generated.DateRuleModelValidatorGenerated
    {
    }
}
