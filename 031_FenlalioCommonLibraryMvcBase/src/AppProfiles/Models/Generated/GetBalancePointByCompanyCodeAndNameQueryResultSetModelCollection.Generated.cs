/*
 * Abstract, serializable base for a collection of
 * GetBalancePointByCompanyCodeAndNameQueryResultSetModel items; it only fixes the element type of
 * NodeBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
	/// Auto-generated collection that holds instances of MVCModel GetBalancePointByCompanyCodeAndNameQueryResultSetModel 
	/// </summary>
    [Serializable]
	public abstract class GetBalancePointByCompanyCodeAndNameQueryResultSetModelCollectionGenerated : NodeBase<GetBalancePointByCompanyCodeAndNameQueryResultSetModel>
    {
        /// <summary>
        /// Protected, so only a subclass can create it; the empty body leaves setup to NodeBase.
        /// </summary>
        protected GetBalancePointByCompanyCodeAndNameQueryResultSetModelCollectionGenerated()
        {
        }
	}
}
