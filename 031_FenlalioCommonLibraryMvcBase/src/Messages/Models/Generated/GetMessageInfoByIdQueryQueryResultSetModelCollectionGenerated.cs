/*
 * Supplies the abstract generic node base, typed over GetMessageInfoByIdQueryQueryResultSetModel,
 * for the concrete collection class with the same name.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// GetMessageInfoByIdQueryQueryResultSetModelCollection (generated)
    /// </summary>
    [Serializable]
    public abstract class GetMessageInfoByIdQueryQueryResultSetModelCollectionGenerated : NodeBase<GetMessageInfoByIdQueryQueryResultSetModel>
    {
        #region Constructors
        /// <summary>
        /// This constructor is protected and empty, and it exists so subclass constructors can
        /// chain to the NodeBase parameterless constructor.
        /// </summary>
        protected GetMessageInfoByIdQueryQueryResultSetModelCollectionGenerated() : base()
        {
        }
        #endregion
    }    
}
