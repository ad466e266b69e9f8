/*
 * Concrete, serializable deployed-application query row; its three nodes, dirty tracking and
 * validator all come from the generated base.
 */
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class GetDeployedApplicationInfoQueryResultSetModel : Generated.GetDeployedApplicationInfoQueryResultSetModelGenerated
    {
        public GetDeployedApplicationInfoQueryResultSetModel () : base() { }
    }
}
