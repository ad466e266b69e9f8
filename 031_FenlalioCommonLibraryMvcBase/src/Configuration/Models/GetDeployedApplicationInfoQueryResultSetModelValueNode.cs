/*
 * Concrete value node for a deployed-application query row; both constructors forward to the
 * generated base, the second handing over the model it receives.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class GetDeployedApplicationInfoQueryResultSetModelValueNode : Generated.GetDeployedApplicationInfoQueryResultSetModelValueNodeGenerated
    {
        public GetDeployedApplicationInfoQueryResultSetModelValueNode () : base() { }
        public GetDeployedApplicationInfoQueryResultSetModelValueNode( GetDeployedApplicationInfoQueryResultSetModel value ) : base(value) { }
    }
}
