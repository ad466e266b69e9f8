/*
 * Concrete collection value node for query parameter value nodes; the generated base holds all
 * behavior, and this class adds an empty constructor.
 */
using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    [Serializable]
    public class LastStarredObjectsQueryParametersModelValueNodeCollectionValueNode : LastStarredObjectsQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
        public LastStarredObjectsQueryParametersModelValueNodeCollectionValueNode()
        {
        }
    }
}
