using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2ForGridQueryResultSetModel class.
    /// Wrapper class for POTSearchV2ForGridQueryResultSetModelGenerated.  Any custom code should go in here.
    /// </summary>
    [Serializable]
    public class POTSearchV2ForGridQueryResultSetModel : POTSearchV2ForGridQueryResultSetModelGenerated
    {
    
    }
}
