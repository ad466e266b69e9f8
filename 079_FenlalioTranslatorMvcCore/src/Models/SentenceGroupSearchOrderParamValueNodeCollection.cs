/*
 * Collection of order-parameter value nodes whose primitive element type is the nullable
 * SentenceGroupSearchOrderParamDataContract, so an entry may hold no value. It adds only a public
 * constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupSearchOrderParamValueNode, SentenceGroupSearchOrderParamDataContract?>
    {
        public SentenceGroupSearchOrderParamValueNodeCollection()
        {
        }
    }
}
