/*
 * Concrete, serializable subclass of the generated collection base that adds only a constructor
 * calling the base one.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class DeployedApplicationInfoModelCollection : Generated.DeployedApplicationInfoModelCollectionGenerated
    {
        public DeployedApplicationInfoModelCollection () : base() { }
    }
}
