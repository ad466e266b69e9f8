/*
 * Concrete, serializable unique-id result row; its node, dirty tracking and validator all come
 * from the generated base.
 */
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class GetAllUniqueIdsQueryResultSetModel : Generated.GetAllUniqueIdsQueryResultSetModelGenerated
    {
        public GetAllUniqueIdsQueryResultSetModel () : base() { }
    }
}
