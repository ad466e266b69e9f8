using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2ForGridQueryParametersModelValueNodeCollectionValueNode class.
    /// Wrapper class for POTSearchV2ForGridQueryParametersModelValueNodeCollectionValueNodeGenerated. Any custom code should go in here.
    /// </summary>
    [Serializable]
    public class POTSearchV2ForGridQueryParametersModelValueNodeCollectionValueNode : POTSearchV2ForGridQueryParametersModelValueNodeCollectionValueNodeGenerated
    {

    }
}
