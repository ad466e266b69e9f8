using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Logging;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// The POTSearchV2ForGridQueryResultSetModelCollectionGenerated class.
    /// </summary>
    [Serializable]
    public abstract class POTSearchV2ForGridQueryResultSetModelCollectionGenerated : NodeBase<POTSearchV2ForGridQueryResultSetModel>
    {

    }
}
