/*
 * Makes the generated node collection for GetMessageInfoByIdQueryQueryResultSetModel concrete and
 * publicly constructible.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Messages.Models
{
    using System;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcBase.Messages.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
   
    /// <summary>
    /// A strongly typed collection of GetMessageInfoByIdQueryQueryResultSetModel.
    /// </summary>
    [Serializable]
    public class GetMessageInfoByIdQueryQueryResultSetModelCollection : GetMessageInfoByIdQueryQueryResultSetModelCollectionGenerated
    {
        #region Constructors
        
        /// <summary>
        /// This constructor only chains to the protected generated constructor, and through it to
        /// the NodeBase parameterless one.
        /// </summary>
        public GetMessageInfoByIdQueryQueryResultSetModelCollection() : base()
        {
        }
        #endregion
    }
}
