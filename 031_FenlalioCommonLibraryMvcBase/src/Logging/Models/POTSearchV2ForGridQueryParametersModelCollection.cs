using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2ForGridQueryParametersModelCollection class.
    /// Wrapper class for POTSearchV2ForGridQueryParametersModelCollectionGenerated.  Any custom code should go in here.
    /// </summary>
    [Serializable]
    public class POTSearchV2ForGridQueryParametersModelCollection : POTSearchV2ForGridQueryParametersModelCollectionGenerated
    {
    
    }
}
