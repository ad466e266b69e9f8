using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated
{
    /// <summary>
    /// The POTSearchV2ForGridQueryParametersModelCollectionGenerated class.
    /// </summary>
    [Serializable]
    public abstract class POTSearchV2ForGridQueryParametersModelCollectionGenerated : NodeBase<POTSearchV2ForGridQueryParametersModel>
    {

    }
}
