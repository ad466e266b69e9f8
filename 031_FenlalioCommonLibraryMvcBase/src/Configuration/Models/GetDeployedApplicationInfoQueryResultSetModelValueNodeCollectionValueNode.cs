/*
 * Concrete, serializable collection value node for deployed-application value nodes; its only
 * constructor defers to the generated base class.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class GetDeployedApplicationInfoQueryResultSetModelValueNodeCollectionValueNode : Generated.GetDeployedApplicationInfoQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetDeployedApplicationInfoQueryResultSetModelValueNodeCollectionValueNode () : base() { }
    }
}
