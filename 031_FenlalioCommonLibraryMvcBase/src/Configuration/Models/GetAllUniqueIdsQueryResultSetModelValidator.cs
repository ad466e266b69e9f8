/*
 * Concrete, serializable validator for unique-id rows; it adds no rules, so it accepts whatever
 * the generated base accepts.
 */
using System.Web;

namespace Fenlalio.CommonLibrary.MvcBase.Configuration.Models
{    
    [System.Serializable]
    public class GetAllUniqueIdsQueryResultSetModelValidator : Generated.GetAllUniqueIdsQueryResultSetModelValidatorGenerated
    {
        public GetAllUniqueIdsQueryResultSetModelValidator () : base() { }
    }
}
