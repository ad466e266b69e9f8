/*
 * Declares the serializable where clause collection type; all of its behaviour comes from the
 * generated base it inherits.
 */
namespace Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models
{
    using System;

    using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;

    [Serializable]
    public class WhereClauseModelCollection : WhereClauseModelCollectionGenerated
    {
    }
}
