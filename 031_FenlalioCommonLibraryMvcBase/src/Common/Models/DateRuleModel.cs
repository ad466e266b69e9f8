/*
 * Declares the serializable, editable date-rule model; all of its fields, child-node setup, dirty
 * tracking and cloning come from its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class DateRuleModel : Generated.DateRuleModelGenerated
    {
    }
}
