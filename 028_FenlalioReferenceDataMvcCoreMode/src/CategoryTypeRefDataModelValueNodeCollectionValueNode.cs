/*
 * Serializable tree node type with an empty body, so all of its behaviour comes from its generated
 * base class.
 */
using System;

using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CategoryTypeRefDataModelValueNodeCollectionValueNode : CategoryTypeRefDataModelValueNodeCollectionValueNodeGenerated
    {
    }
}
