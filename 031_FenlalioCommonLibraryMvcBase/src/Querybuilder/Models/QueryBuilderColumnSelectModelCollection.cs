/*
 * Concrete column-select model collection: the instantiable form of its generated base, with
 * nothing added.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    [Serializable]
    public class QueryBuilderColumnSelectModelCollection : QueryBuilderColumnSelectModelCollectionGenerated
    {
    }
}
