/*
 * Concrete collection of sentence models; it adds only a public parameterless constructor to its
 * generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceModelCollection : SentenceModelCollectionGenerated
    {
        public SentenceModelCollection() { }
    }
}
