using System;
using System.ServiceModel;
using Fenlalio.CommonLibrary.MvcBase.Logging.Models.Generated;


namespace Fenlalio.CommonLibrary.MvcBase.Logging.Models
{
    /// <summary>
    /// The POTSearchV2ForGridQueryParametersModelValidator class.
    /// </summary>
    [Serializable]
    public class POTSearchV2ForGridQueryParametersModelValidator : POTSearchV2ForGridQueryParametersModelValidatorGenerated
    {
    
    }
}
