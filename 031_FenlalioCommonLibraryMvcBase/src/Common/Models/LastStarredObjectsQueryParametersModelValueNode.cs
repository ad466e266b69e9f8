using System;

using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    /// <summary>
    /// Class that represents a the value node of LastStarredObjectsQueryParameters Model
    /// </summary>
    [Serializable]
    public class LastStarredObjectsQueryParametersModelValueNode : LastStarredObjectsQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Parameterless constructor leaves the wrapped model to the base default.
        /// </summary>
        public LastStarredObjectsQueryParametersModelValueNode()
        {
        }

        /// <summary>
        /// Wraps the given parameters model through the generated base constructor.
        /// </summary>
        public LastStarredObjectsQueryParametersModelValueNode(LastStarredObjectsQueryParametersModel value) : base(value)
        {
        }
    }
}
