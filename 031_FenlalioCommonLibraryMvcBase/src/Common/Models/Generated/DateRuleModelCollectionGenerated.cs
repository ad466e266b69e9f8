/*
 * Generated base for the date-rule container; it only binds the node tree to DateRuleModel
 * children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class DateRuleModelCollectionGenerated : NodeBase<DateRuleModel>
    {
    }
}
