/*
 * Concrete query result row model. Its constructor only calls the generated base, which builds all
 * twelve nodes and the validator.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{
    using Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models;

    [System.Serializable]
    public class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel : Generated.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelGenerated
    {

        public PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel()
            : base()
        { }
    }
}
