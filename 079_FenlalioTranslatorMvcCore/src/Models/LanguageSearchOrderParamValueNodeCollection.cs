/*
 * Concrete collection of LanguageSearchOrderParamValueNode elements, each holding a nullable
 * LanguageSearchOrderParamDataContract, with all behaviour inherited from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class LanguageSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<LanguageSearchOrderParamValueNode, LanguageSearchOrderParamDataContract?>
    {

    }
}
