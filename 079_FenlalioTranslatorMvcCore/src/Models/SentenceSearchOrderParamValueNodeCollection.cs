/*
 * Collection of order-parameter value nodes whose primitive value type is the nullable order enum;
 * it adds only a public parameterless constructor to its base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<SentenceSearchOrderParamValueNode, SentenceSearchOrderParamDataContract?>
    {
        public SentenceSearchOrderParamValueNodeCollection() { }
    }
}
