/*
 * Abstract generated base for a collection of search-parameters value nodes. It is typed on both
 * the node class and the model that each node wraps, and it adds nothing beyond calling the base
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupSearchQueryParametersModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryParametersModelValueNode, Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryParametersModel>
    {
        protected SentenceGroupSearchQueryParametersModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}
