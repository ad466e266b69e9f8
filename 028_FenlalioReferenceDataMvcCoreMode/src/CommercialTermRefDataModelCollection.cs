/*
 * Collection type for commercial term models, with all of its behaviour inherited from its
 * generated base class.
 */
using System;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;

namespace Fenlalio.ReferenceData.Mvc.Core.Models
{
    [Serializable]
    public class CommercialTermRefDataModelCollection : CommercialTermRefDataModelCollectionGenerated
    {
    }
}
