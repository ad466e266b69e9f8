using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetOwnersByFileHashNameQueryResultSetModelCollection
    /// </summary> 
    [Serializable]
    public abstract class GetOwnersByFileHashNameQueryResultSetModelCollectionGenerated : NodeBase<GetOwnersByFileHashNameQueryResultSetModel>
    {
        #region Constructors
        /// <summary>
        /// Protected, so use the derived collection class.
        /// </summary>
        protected GetOwnersByFileHashNameQueryResultSetModelCollectionGenerated() : base(){}

        #endregion
	}
}
