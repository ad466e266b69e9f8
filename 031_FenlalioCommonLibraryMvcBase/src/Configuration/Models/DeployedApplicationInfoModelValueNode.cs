/*
 * Value node typed over DeployedApplicationInfoModel; both constructors forward to the generated
 * base, the second passing along the model it is given.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class DeployedApplicationInfoModelValueNode : Generated.DeployedApplicationInfoModelValueNodeGenerated
    {
        public DeployedApplicationInfoModelValueNode () : base() { }
        public DeployedApplicationInfoModelValueNode(DeployedApplicationInfoModel value ) : base(value) { }
    }
}
