/*
 * Concrete value node for a query result row. It exposes both constructors of the generated base,
 * the empty one and the one taking a model, unchanged.
 */
namespace Fenlalio.CommonLibrary.MvcBase.AppProfiles.Models
{

    [System.Serializable]
    public class PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNode : Generated.PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNodeGenerated
    {
        public PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNode()
            : base() { }

        public PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModelValueNode(PlatformResourceMetaActionGetByCompanyCodeQueryResultSetModel value)
            : base(value) { }
    }
}
