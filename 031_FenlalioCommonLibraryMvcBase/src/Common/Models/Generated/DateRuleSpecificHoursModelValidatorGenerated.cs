/*
 * Generated base validator for specific-working-hours models.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class DateRuleSpecificHoursModelValidatorGenerated : NodeValidator<DateRuleSpecificHoursModel>
    {
        /// <summary>
        /// Accepts every hours model: the result starts as true and is returned unchanged.
        /// </summary>
        protected override bool OnValidate(DateRuleSpecificHoursModel node)
        {
            bool result = true;

            return result;
        }
    }
}
