/*
 * Concrete serializable collection value node over its generated base, adding only a public
 * parameterless constructor and nothing else.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CategoryRefDataModelValueNodeCollectionValueNode : CategoryRefDataModelValueNodeCollectionValueNodeGenerated
    {
        public CategoryRefDataModelValueNodeCollectionValueNode()
        {
        }
    }
}
