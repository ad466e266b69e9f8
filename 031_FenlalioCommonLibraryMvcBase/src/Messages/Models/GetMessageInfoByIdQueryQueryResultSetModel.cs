/*
 * Makes the message-info result-set model concrete, and its generated base constructor builds the
 * Guid node, the two string child nodes and the default validator.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetMessageInfoByIdQueryQueryResultSetModel
    /// </summary>
    [Serializable]
    public class GetMessageInfoByIdQueryQueryResultSetModel : GetMessageInfoByIdQueryQueryResultSetModelGenerated
    {
        #region Constructors
        
        /// <summary>
        /// The body is empty because all child nodes exist once the base constructor returns.
        /// </summary>
        public GetMessageInfoByIdQueryQueryResultSetModel()
        {
        }

        #endregion
    }
}
