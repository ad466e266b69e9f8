/*
 * Generated base for the hours container; it only binds the node tree to specific-working-hours
 * model children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated
{
    [Serializable]
    public abstract class DateRuleSpecificHoursModelCollectionGenerated : NodeBase<DateRuleSpecificHoursModel>
    {
    }
}
