/*
 * Concrete, public value-node collection for balance-point result-set value nodes, with all
 * behavior inherited. It repeats [Serializable] because subclasses do not inherit that attribute.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    /// <summary>
    /// ValueNode collection that holds instances of MVCModelValueNode GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNode
    /// </summary>
    [Serializable]
    public class GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNodeCollectionValueNode : GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Public, so this is the constructible type, since the base constructor is protected; the
        /// empty body adds no state.
        /// </summary>
        public GetBalancePointByCompanyCodeAndNameQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
