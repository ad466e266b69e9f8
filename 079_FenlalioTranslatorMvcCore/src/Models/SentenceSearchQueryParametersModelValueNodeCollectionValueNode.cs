/*
 * Concrete value node for a collection of search-parameter value nodes; it declares no members
 * beyond its generated base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceSearchQueryParametersModelValueNodeCollectionValueNode : SentenceSearchQueryParametersModelValueNodeCollectionValueNodeGenerated
    {
    }
}
