/*
 * Concrete, serializable collection of unique-id result rows whose only constructor calls the
 * generated base.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class GetAllUniqueIdsQueryResultSetModelCollection : Generated.GetAllUniqueIdsQueryResultSetModelCollectionGenerated
    {
        public GetAllUniqueIdsQueryResultSetModelCollection () : base() { }
    }
}
