/*
 * Concrete search-result row model; its empty constructor implicitly runs the generated base
 * constructor, which builds the id, code and type children.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    [Serializable]
    public class SentenceSearchQueryResultSetModel : SentenceSearchQueryResultSetModelGenerated
    {
        public SentenceSearchQueryResultSetModel() { }
    }
}
