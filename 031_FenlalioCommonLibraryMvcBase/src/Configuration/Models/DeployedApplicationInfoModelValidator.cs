/*
 * Concrete, serializable validator for deployed application info models; it adds no rules of its
 * own, so validation is whatever the generated base defines.
 */
using System.Web;
using Fenlalio.CommonLibrary.MvcBase.Configuration.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class DeployedApplicationInfoModelValidator : DeployedApplicationInfoModelValidatorGenerated
    {
        public DeployedApplicationInfoModelValidator () : base() { }
    }
}
