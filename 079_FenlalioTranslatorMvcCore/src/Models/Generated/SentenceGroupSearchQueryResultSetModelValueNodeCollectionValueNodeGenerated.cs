/*
 * Abstract generated base for a collection of result-row value nodes. It is typed on both the node
 * class and the wrapped model, and its only member is a constructor that calls the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryResultSetModelValueNode, Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryResultSetModel>
    {
        protected SentenceGroupSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
