/*
 * Generated base validator for date rules.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class DateRuleModelValidatorGenerated : NodeValidator<DateRuleModel>
    {
        /// <summary>
        /// Accepts every rule: the result starts as true and nothing here changes it.
        /// </summary>
        protected override bool OnValidate(DateRuleModel node)
        {
            bool result = true;

            return result;
        }
    }
}
