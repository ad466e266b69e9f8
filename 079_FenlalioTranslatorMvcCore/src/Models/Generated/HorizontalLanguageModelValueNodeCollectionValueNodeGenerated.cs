/*
 * Declares the abstract base for a value node holding a collection of HorizontalLanguageModel
 * value nodes, adding no members.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.Translator.Mvc.Core.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    [System.Serializable]
    public abstract class HorizontalLanguageModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<HorizontalLanguageModelValueNode, HorizontalLanguageModel>
    {
    }
}
