/*
 * Makes the generated value node for GetMessageInfoByIdQueryQueryResultSetModel concrete, and the
 * matching value-node collection uses it as its item type.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetMessageInfoByIdQueryQueryResultSetModelValueNode
    /// </summary>
    [Serializable]
    public class GetMessageInfoByIdQueryQueryResultSetModelValueNode : GetMessageInfoByIdQueryQueryResultSetModelValueNodeGenerated
    {
        #region Constructors

        /// <summary>
        /// Chains through the empty generated constructor to MVCModelValueNodeBase.
        /// </summary>
        public GetMessageInfoByIdQueryQueryResultSetModelValueNode() : base()
        {
        }

        /// <summary>
        /// Forwards the model through the generated layer unchanged, with no null check on the way.
        /// </summary>
        public GetMessageInfoByIdQueryQueryResultSetModelValueNode(GetMessageInfoByIdQueryQueryResultSetModel value) : base(value)
        {
        }

        #endregion

    }
}
