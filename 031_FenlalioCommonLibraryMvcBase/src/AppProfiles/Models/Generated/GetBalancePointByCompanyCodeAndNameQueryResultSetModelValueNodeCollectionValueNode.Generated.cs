/*
 * Abstract, serializable base for a collection of
 * GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode items. The two type arguments
 * tie each value node to the model type it wraps.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated
{
    /// <summary>
	/// Auto-generated ValueNode collection that holds instances of MVCModelValueNode GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode 
	/// </summary>
    [Serializable]
	public abstract class GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode, GetBalancePointByCompanyCodeAndNameQueryResultSetModel>
    {
        /// <summary>
        /// Protected, so only a subclass such as the public class without the Generated suffix can
        /// instantiate it; the body adds no setup.
        /// </summary>
        protected GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNodeCollectionValueNodeGenerated()
        {
        }
	}
}
