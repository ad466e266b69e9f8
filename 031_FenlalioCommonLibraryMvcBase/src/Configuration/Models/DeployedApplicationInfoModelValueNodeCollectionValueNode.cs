/*
 * Concrete, serializable collection value node for deployed application info value nodes; its only
 * constructor defers to the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class DeployedApplicationInfoModelValueNodeCollectionValueNode : Generated.DeployedApplicationInfoModelValueNodeCollectionValueNodeGenerated
    {
        public DeployedApplicationInfoModelValueNodeCollectionValueNode () : base() { }
    }
}
