/*
 * Concrete collection of LastStarredObjectsQueryResultSet models, a NodeBase of them with only an
 * empty constructor added.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class LastStarredObjectsQueryResultSetModelCollection : LastStarredObjectsQueryResultSetModelCollectionGenerated
    {
        public LastStarredObjectsQueryResultSetModelCollection()
        {
        }
    }
}
