/*
 * Wraps a HorizontalLanguageModel as an entity value node. One constructor starts empty and the
 * other takes the model as its initial value; both forward unchanged to
 * MVCEntityModelValueNodeBase.
 */
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;

using Fenlalio.Translator.Mvc.Core.Models;

using System;
namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [System.Serializable]
    public abstract class HorizontalLanguageModelValueNodeGenerated : MVCEntityModelValueNodeBase<HorizontalLanguageModel>
    {
        public HorizontalLanguageModelValueNodeGenerated() : base() { }

        public HorizontalLanguageModelValueNodeGenerated(HorizontalLanguageModel value) : base(value)
        {

        }
    }
}
