/*
 * Generated base for a value node that wraps one search-parameters model. The parameterless
 * constructor leaves the value at the base's default, while the second constructor passes the
 * given model straight to the base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [Serializable]
    public abstract class SentenceGroupSearchQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryParametersModel>
    {
        public SentenceGroupSearchQueryParametersModelValueNodeGenerated()
            : base()
        {
        }

        public SentenceGroupSearchQueryParametersModelValueNodeGenerated(Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchQueryParametersModel value)
            : base(value)
        {
        }
    }
}
