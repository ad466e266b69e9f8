using System;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated
{
    /// <summary>
    /// This is a generated model, changes done here will be overridden. 
    /// If you want to customize something, use GetOwnersByFileHashNameQueryResultSetModelValueNode
    /// </summary> 
    [Serializable]
    public abstract class GetOwnersByFileHashNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<GetOwnersByFileHashNameQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// Creates a node with no owner row attached.
        /// </summary>
        public GetOwnersByFileHashNameQueryResultSetModelValueNodeGenerated() : base()
        {
        }

		/// <summary>
		/// Wraps one owner row.
		/// </summary>
		public GetOwnersByFileHashNameQueryResultSetModelValueNodeGenerated(GetOwnersByFileHashNameQueryResultSetModel value) 
			: base(value)
        {
        }

        #endregion
    }
}
