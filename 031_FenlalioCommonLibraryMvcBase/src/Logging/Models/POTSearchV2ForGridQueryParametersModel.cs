using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2ForGridQueryParametersModel class.
    /// Wrapper class for POTSearchV2ForGridQueryParametersModelGenerated.  Any custom code should go in here.
    /// </summary>
    [Serializable]
    public class POTSearchV2ForGridQueryParametersModel : POTSearchV2ForGridQueryParametersModelGenerated
    {
    
    }
}
