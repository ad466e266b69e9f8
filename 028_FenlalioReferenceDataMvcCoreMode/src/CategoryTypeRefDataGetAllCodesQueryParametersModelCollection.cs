/*
 * Concrete collection over the generated NodeBase of parameters models, adding only a public
 * parameterless constructor and no other members.
 */
using System;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CategoryTypeRefDataGetAllCodesQueryParametersModelCollection : CategoryTypeRefDataGetAllCodesQueryParametersModelCollectionGenerated
    {
        public CategoryTypeRefDataGetAllCodesQueryParametersModelCollection()
        {
        }
    }
}
