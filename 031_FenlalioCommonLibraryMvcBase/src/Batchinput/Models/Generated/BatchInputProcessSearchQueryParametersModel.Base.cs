/*
 * Generated bases for the search parameters model's value node and collection types. They bind the
 * concrete model and node types as generic arguments to the library's tree-model base classes and
 * add no members of their own.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Batchinput.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class BatchInputProcessSearchQueryParametersModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<BatchInputProcessSearchQueryParametersModel>
    {
        public BatchInputProcessSearchQueryParametersModelValueNodeGenerated() : base() { }
        public BatchInputProcessSearchQueryParametersModelValueNodeGenerated(BatchInputProcessSearchQueryParametersModel value) : base(value) { }
    }

    /// <summary>
    /// Plain tree node typed on the parameters model only, unlike the value node collection below,
    /// which is typed on both the wrapper node and the model.
    /// </summary>
    [Serializable]
    public abstract class BatchInputProcessSearchQueryParametersModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<BatchInputProcessSearchQueryParametersModel>
    {

    }

    [Serializable]
    public abstract class BatchInputProcessSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<BatchInputProcessSearchQueryParametersModelValueNode, BatchInputProcessSearchQueryParametersModel>
    {

    }
}
