/*
 * Collection of value nodes for the indexed-search order parameter, whose element type is the
 * nullable SentenceIndexedSearchOrderParamDataContract, so an entry may hold no value. It adds
 * only a constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceIndexedSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<Fenlalio.Translator.Mvc.Core.Models.SentenceIndexedSearchOrderParamValueNode, SentenceIndexedSearchOrderParamDataContract?>
    {
        public SentenceIndexedSearchOrderParamValueNodeCollection()
        {
        }
    }
}
