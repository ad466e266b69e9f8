using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.Translator.Mvc.Core.Models.Generated;

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class SentenceGroupIndexedSearchQueryResultSetModelValueNode : SentenceGroupIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupIndexedSearchQueryResultSetModelValueNode() : base() { }

        /// <summary>
        /// Constructor with underlying value
        /// </summary>
        public SentenceGroupIndexedSearchQueryResultSetModelValueNode(SentenceGroupIndexedSearchQueryResultSetModel value) : base(value) { }
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class SentenceGroupIndexedSearchQueryResultSetModelCollection : SentenceGroupIndexedSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupIndexedSearchQueryResultSetModelCollection() : base() { }
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class SentenceGroupIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : SentenceGroupIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public SentenceGroupIndexedSearchQueryResultSetModelValueNodeCollectionValueNode() : base() { }
    }

    /// <summary>
    /// 
    /// </summary>
    [Serializable]
    public class SentenceGroupIndexedSearchQueryResultSetModelValidator : SentenceGroupIndexedSearchQueryResultSetModelValidatorGenerated
    {
    }
}
