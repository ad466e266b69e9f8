using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// The POTSearchV2ForGridQueryResultSetModelValueNodeCollectionValueNodeGenerated class.
    /// </summary>
    [Serializable]
    public abstract class POTSearchV2ForGridQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<POTSearchV2ForGridQueryResultSetModelValueNode, POTSearchV2ForGridQueryResultSetModel>
    {

    }
}
