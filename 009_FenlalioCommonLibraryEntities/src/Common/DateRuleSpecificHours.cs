/*
 * Serializable entity that inherits its fields, serialization, cloning and persistence from
 * DateRuleSpecificHoursGenerated.
 */
using System;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    [Serializable]
    public class DateRuleSpecificHours : DateRuleSpecificHoursGenerated
    {


        #region Methods

        /// <summary>
        /// The generated Clone creates each copy through this public constructor.
        /// </summary>
        public DateRuleSpecificHours() : base()
        {

        }
        #endregion

    }
}
