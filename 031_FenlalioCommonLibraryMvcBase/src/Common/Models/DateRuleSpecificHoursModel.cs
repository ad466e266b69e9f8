/*
 * Declares the serializable specific-working-hours model; its nodes, dirty tracking and cloning
 * come from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleSpecificHoursModel : Generated.DateRuleSpecificHoursModelGenerated
    {
    }
}
