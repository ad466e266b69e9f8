using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2ForGridQueryResultSetModelValidator class.
    /// </summary>
    [Serializable]
    public class POTSearchV2ForGridQueryResultSetModelValidator : POTSearchV2ForGridQueryResultSetModelValidatorGenerated
    {
    
    }
}
