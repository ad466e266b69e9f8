/*
 * Abstract generated base for a tree node whose children are result-row models. It declares no
 * members except a protected constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupSearchQueryResultSetModelCollectionGenerated : NodeBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryResultSetModel>
    {
        protected SentenceGroupSearchQueryResultSetModelCollectionGenerated()
        {
        }
    }
}
