/*
 * A concrete collection of owner result-set models. The generated NodeBase subclass has only a
 * protected constructor, so this public parameterless constructor is what lets callers create one.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcBase.Documents.Models.Generated;

namespace Fenlalio.CommonLibrary.MvcBase.Documents.Models
{
    [Serializable]
    public class GetOwnersByFileHashNameQueryResultSetModelCollection : GetOwnersByFileHashNameQueryResultSetModelCollectionGenerated
    {
        #region Constructors

        public GetOwnersByFileHashNameQueryResultSetModelCollection() : base()
        {
        }
        #endregion
    }
}
