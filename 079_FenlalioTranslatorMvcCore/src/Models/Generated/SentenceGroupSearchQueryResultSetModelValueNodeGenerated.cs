/*
 * Generated base for a value node wrapping one result-row model. One constructor leaves the value
 * at the base default, and the other hands the supplied model directly to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryResultSetModel>
    {
        public SentenceGroupSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        public SentenceGroupSearchQueryResultSetModelValueNodeGenerated(Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
