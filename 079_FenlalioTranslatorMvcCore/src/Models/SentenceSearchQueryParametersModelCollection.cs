/*
 * Concrete collection of search-parameter models; it declares no members and takes everything from
 * its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceSearchQueryParametersModelCollection : SentenceSearchQueryParametersModelCollectionGenerated
    {
    }
}
