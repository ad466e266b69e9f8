using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2ForGridQueryParametersModelValueNode class.
    /// Wrapper class for POTSearchV2ForGridQueryParametersModelValueNodeGenerated. Any custom code should go in here.
    /// </summary>
    [Serializable]
    public class POTSearchV2ForGridQueryParametersModelValueNode : POTSearchV2ForGridQueryParametersModelValueNodeGenerated
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2ForGridQueryParametersModelValueNode"/> class.
        /// </summary>
        public POTSearchV2ForGridQueryParametersModelValueNode()
            : base()
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2ForGridQueryParametersModelValueNode"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public POTSearchV2ForGridQueryParametersModelValueNode(POTSearchV2ForGridQueryParametersModel value)
            : base(value)
        {
            
        }
    }
}
