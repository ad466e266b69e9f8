using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetOwnersByFileHashNameQueryResultSetModelValueNodeCollectionValueNode
    /// </summary> 
    [Serializable]
    public abstract class GetOwnersByFileHashNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetOwnersByFileHashNameQueryResultSetModelValueNode, GetOwnersByFileHashNameQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// Owner result node collection, built through its subclass.
        /// </summary>
        protected GetOwnersByFileHashNameQueryResultSetModelValueNodeCollectionValueNodeGenerated()
			: base()
        {
        }

        #endregion
	}
}
