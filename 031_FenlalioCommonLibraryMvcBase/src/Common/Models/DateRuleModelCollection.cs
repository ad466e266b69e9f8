/*
 * Typed, serializable node container whose children are date-rule models.
 */
using System;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleModelCollection : Generated.DateRuleModelCollectionGenerated
    {
    }
}
