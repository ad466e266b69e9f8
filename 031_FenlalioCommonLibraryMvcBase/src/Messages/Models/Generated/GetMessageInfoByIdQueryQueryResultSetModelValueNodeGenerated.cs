/*
 * Provides the abstract value-node base that wraps a GetMessageInfoByIdQueryQueryResultSetModel,
 * and the matching value-node collection uses it as its item type.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;   
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;   
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase;

    /// <summary>
    /// ValueNode for GetMessageInfoByIdQueryQueryResultSetModelValueNode (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessageInfoByIdQueryQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetMessageInfoByIdQueryQueryResultSetModel>
    {

        #region Constructors

        /// <summary>
        /// Creates the node with no model, so the initial state comes from the base constructor.
        /// </summary>
        public GetMessageInfoByIdQueryQueryResultSetModelValueNodeGenerated() : base()
        {
        }

        /// <summary>
        /// Hands the model to the base constructor as is, and null is not rejected at this level.
        /// </summary>
        public GetMessageInfoByIdQueryQueryResultSetModelValueNodeGenerated(GetMessageInfoByIdQueryQueryResultSetModel value) : base(value)
        {
        }

        #endregion
    }
}
