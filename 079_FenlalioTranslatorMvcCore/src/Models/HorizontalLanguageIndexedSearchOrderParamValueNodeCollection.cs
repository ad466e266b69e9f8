/*
 * Declares a serializable collection of order-parameter value nodes whose items carry nullable
 * HorizontalLanguageIndexedSearchOrderParamDataContract values. All behaviour comes from
 * PrimitiveValueNodeCollectionBase.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Mvc.Core.Models.Generated;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class HorizontalLanguageIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<HorizontalLanguageIndexedSearchOrderParamValueNode, HorizontalLanguageIndexedSearchOrderParamDataContract?>
    {
        public HorizontalLanguageIndexedSearchOrderParamValueNodeCollection()
            : base()
        {

        }

    }
}
