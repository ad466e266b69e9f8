/*
 * Concrete serializable type over CategoryRefDataModelCollectionGenerated, adding only a public
 * parameterless constructor.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CategoryRefDataModelCollection : CategoryRefDataModelCollectionGenerated
    {
        public CategoryRefDataModelCollection()
        {
        }
    }
}
