using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// The POTSearchV2ForGridQueryResultSetModelValueNodeGenerated class.
    /// </summary>
    [Serializable]
    public abstract class POTSearchV2ForGridQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<POTSearchV2ForGridQueryResultSetModel>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2ForGridQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        public POTSearchV2ForGridQueryResultSetModelValueNodeGenerated() : base()
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2ForGridQueryResultSetModelValueNodeGenerated"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public POTSearchV2ForGridQueryResultSetModelValueNodeGenerated(POTSearchV2ForGridQueryResultSetModel value) : base(value)
        {

        }
    }
}
