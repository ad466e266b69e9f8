/*
 * Concrete, serializable collection value node for unique-id value nodes; its only constructor
 * defers to the generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class GetAllUniqueIdsQueryResultSetModelValueNodeCollectionValueNode : Generated.GetAllUniqueIdsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public GetAllUniqueIdsQueryResultSetModelValueNodeCollectionValueNode () : base() { }
    }
}
