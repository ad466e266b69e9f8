/*
 * Concrete, serializable validator for deployed-application rows; it adds no rules, so it accepts
 * whatever the generated base accepts.
 */
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class GetDeployedApplicationInfoQueryResultSetModelValidator : Generated.GetDeployedApplicationInfoQueryResultSetModelValidatorGenerated
    {
        public GetDeployedApplicationInfoQueryResultSetModelValidator () : base() { }
    }
}
