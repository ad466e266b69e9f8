/*
 * Concrete order-by clause collection: the instantiable form of the generated abstract base, with
 * nothing added.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class OrderByClauseModelCollection : OrderByClauseModelCollectionGenerated
    {
    }
}
