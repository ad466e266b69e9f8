/*
 * Typed, serializable node container whose children are specific-working-hours models.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleSpecificHoursModelCollection : Generated.DateRuleSpecificHoursModelCollectionGenerated
    {
    }
}
