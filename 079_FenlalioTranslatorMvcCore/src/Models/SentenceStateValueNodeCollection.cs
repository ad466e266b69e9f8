/*
 * Collection of sentence-state value nodes whose primitive value type is the nullable state enum;
 * it adds only a public parameterless constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.Translator.Services.Contracts.Core;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceStateValueNodeCollection : PrimitiveValueNodeCollectionBase<SentenceStateValueNode, SentenceStateDataContract?>
    {
        public SentenceStateValueNodeCollection() { }
    }
}
