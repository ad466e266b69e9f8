/*
 * Collection of group-type value nodes whose element type is the nullable
 * SentenceGroupTypeDataContract, so entries may hold no value. It adds only a constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceGroupTypeValueNodeCollection : PrimitiveValueNodeCollectionBase<Fenlalio.Translator.Mvc.Core.Models.SentenceGroupTypeValueNode, SentenceGroupTypeDataContract?>
    {
        public SentenceGroupTypeValueNodeCollection()
        {
        }
    }
}
