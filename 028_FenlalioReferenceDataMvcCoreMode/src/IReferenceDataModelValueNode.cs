/*
 * Wraps one IReferenceDataModel in a value node; its only constructor needs that value.
 */
namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class IReferenceDataModelValueNode : MVCModelValueNodeBase<IReferenceDataModel>
    {
        public IReferenceDataModelValueNode(IReferenceDataModel value)
            : base(value)
        {
        }
    }
}
