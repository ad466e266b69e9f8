using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Class that represents a the value node of LastStarredObjectsQueryResultSet Model
    /// </summary>
    [Serializable]
    public class LastStarredObjectsQueryResultSetModelValueNode : LastStarredObjectsQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor leaves the wrapped row to the base default.
        /// </summary>
        public LastStarredObjectsQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Wraps the given result row through the generated base constructor.
        /// </summary>
        public LastStarredObjectsQueryResultSetModelValueNode(LastStarredObjectsQueryResultSetModel value) : base(value)
        {
        }
    }
}
