/*
 * Concrete collection of LanguageSearchQueryOrderParamValueNode elements, each holding a nullable
 * LanguageSearchQueryOrderParamDataContract; PrimitiveValueNodeCollectionBase supplies all
 * behaviour.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class LanguageSearchQueryOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<LanguageSearchQueryOrderParamValueNode, LanguageSearchQueryOrderParamDataContract?>
    {

    }
}
