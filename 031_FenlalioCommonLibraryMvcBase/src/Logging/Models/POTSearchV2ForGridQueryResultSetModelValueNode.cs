using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2ForGridQueryResultSetModelValueNode class.
    /// Wrapper class for POTSearchV2ForGridQueryResultSetModelValueNodeGenerated. Any custom code should go in here.
    /// </summary>
    [Serializable]
    public class POTSearchV2ForGridQueryResultSetModelValueNode : POTSearchV2ForGridQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2ForGridQueryResultSetModelValueNode"/> class.
        /// </summary>
        public POTSearchV2ForGridQueryResultSetModelValueNode()
            : base()
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2ForGridQueryResultSetModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public POTSearchV2ForGridQueryResultSetModelValueNode(POTSearchV2ForGridQueryResultSetModel value)
            : base(value)
        {
            
        }
    }
}
