/*
 * Concrete collection value node for result set value nodes; all behavior comes from the generated
 * base, plus an empty constructor.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class LastStarredObjectsQueryResultSetModelValueNodeCollectionValueNode : LastStarredObjectsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public LastStarredObjectsQueryResultSetModelValueNodeCollectionValueNode()
        {
        }
    }
}
