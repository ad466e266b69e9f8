using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2ForGridQueryResultSetModelCollection class.
    /// Wrapper class for POTSearchV2ForGridQueryResultSetModelCollectionGenerated.  Any custom code should go in here.
    /// </summary>
    [Serializable]
    public class POTSearchV2ForGridQueryResultSetModelCollection : POTSearchV2ForGridQueryResultSetModelCollectionGenerated
    {
    
    }
}
