/*
 * Serializable entity that adds no members to DateRuleGenerated; DateRuleRepository persists it.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    public class DateRule : DateRuleGenerated
    {
        #region Methods

        public DateRule() : base()
        {

        }
        #endregion

    }
}
