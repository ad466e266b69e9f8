/*
 * Concrete search result row; its Id, Code and GroupType nodes and its validator come from the
 * generated base constructor.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace  Fenlalio.Translator.Mvc.Core.Models 
{
    [Serializable]
    public class SentenceGroupIndexedSearchQueryResultSetModel : Generated.SentenceGroupIndexedSearchQueryResultSetModelGenerated
    {
        public SentenceGroupIndexedSearchQueryResultSetModel() : base()
        {

        }


    }
}
