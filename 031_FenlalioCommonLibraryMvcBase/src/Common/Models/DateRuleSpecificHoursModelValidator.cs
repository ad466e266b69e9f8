/*
 * Serializable validator for specific-working-hours models, with its validation inherited
 * unchanged.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleSpecificHoursModelValidator : Generated.DateRuleSpecificHoursModelValidatorGenerated
    {
    }
}
