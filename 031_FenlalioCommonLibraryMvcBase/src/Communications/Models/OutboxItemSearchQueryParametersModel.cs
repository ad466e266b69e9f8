using System;
using Fenlalio.CommonLibrary.MvcBase.Communications.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Communications.Models
{
    /// <summary>
    /// Adds nothing to the generated base; the constructor there builds the state, paging, order
    /// and audit-field nodes.
    /// </summary>
    [Serializable]
    public class OutboxItemSearchQueryParametersModel : OutboxItemSearchQueryParametersModelGenerated { }
    [Serializable]
    public class OutboxItemSearchQueryParametersModelValueNode : OutboxItemSearchQueryParametersModelValueNodeGenerated
    {
        public OutboxItemSearchQueryParametersModelValueNode() : base() { }
        public OutboxItemSearchQueryParametersModelValueNode(OutboxItemSearchQueryParametersModel value) : base(value) { }
    }
    [Serializable]
    public class OutboxItemSearchQueryParametersModelCollection : OutboxItemSearchQueryParametersModelCollectionGenerated { }
    [Serializable]
    public class OutboxItemSearchQueryParametersModelValueNodeCollectionValueNode : OutboxItemSearchQueryParametersModelValueNodeCollectionValueNodeGenerated { }
    /// <summary>
    /// Empty hook for extra validation rules beyond the generated validator, which accepts
    /// everything.
    /// </summary>
    [Serializable]
    public class OutboxItemSearchQueryParametersModelValidator : OutboxItemSearchQueryParametersModelValidatorGenerated
    {

    }
}
