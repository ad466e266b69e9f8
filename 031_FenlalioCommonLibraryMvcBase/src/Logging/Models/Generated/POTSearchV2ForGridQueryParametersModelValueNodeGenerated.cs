using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// The POTSearchV2ForGridQueryParametersModelValueNodeGenerated class.
    /// </summary>
    [Serializable]
    public abstract class POTSearchV2ForGridQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<POTSearchV2ForGridQueryParametersModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2ForGridQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        public POTSearchV2ForGridQueryParametersModelValueNodeGenerated() : base()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2ForGridQueryParametersModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public POTSearchV2ForGridQueryParametersModelValueNodeGenerated(POTSearchV2ForGridQueryParametersModel value) : base(value)
        {

        }
    }
}
