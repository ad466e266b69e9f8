/*
 * Concrete, serializable collection of deployed-application query rows with no members beyond a
 * constructor that calls the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class GetDeployedApplicationInfoQueryResultSetModelCollection : Generated.GetDeployedApplicationInfoQueryResultSetModelCollectionGenerated
    {
        public GetDeployedApplicationInfoQueryResultSetModelCollection () : base() { }
    }
}
