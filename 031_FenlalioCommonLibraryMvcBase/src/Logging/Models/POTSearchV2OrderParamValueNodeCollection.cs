using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2OrderParamValueNodeCollection class.
    /// Value node class for "POTSearchV2OrderParamDataContract".
    /// </summary>
    [Serializable]
    public class POTSearchV2OrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<POTSearchV2OrderParamValueNode, POTSearchV2OrderParamDataContract?>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="POTSearchV2OrderParamValueNodeCollection"/> class.
        /// </summary>
        public POTSearchV2OrderParamValueNodeCollection() : base() { }
    }
}
