/*
 * Concrete value node for a unique-id result row; both constructors forward to the generated base,
 * the second passing along the given model.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class GetAllUniqueIdsQueryResultSetModelValueNode : Generated.GetAllUniqueIdsQueryResultSetModelValueNodeGenerated
    {
        public GetAllUniqueIdsQueryResultSetModelValueNode () : base() { }
        public GetAllUniqueIdsQueryResultSetModelValueNode( GetAllUniqueIdsQueryResultSetModel value ) : base(value) { }
    }
}
