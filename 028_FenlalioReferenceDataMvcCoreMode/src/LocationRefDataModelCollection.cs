/*
 * Concrete location collection node; it adds nothing to its generated base.
 */
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [System.Serializable()]
    public class LocationRefDataModelCollection : LocationRefDataModelCollectionGenerated
    {
    }
}
