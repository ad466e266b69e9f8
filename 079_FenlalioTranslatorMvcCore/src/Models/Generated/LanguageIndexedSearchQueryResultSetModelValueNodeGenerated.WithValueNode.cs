/*
 * Wraps a single LanguageIndexedSearchQueryResultSetModel in a value node built on
 * MVCModelValueNodeBase, as a generated abstract class plus a public subclass. Both classes offer
 * the same two constructors, one empty and one that takes a model. Each constructor forwards to
 * the matching base constructor, so the base decides how the value is held.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO.Ports;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;

namespace Fenlalio.Translator.Mvc.Core.Models.Generated
{
    /// <summary>
    /// LanguageIndexedSearchQueryResultSetModelValueNodeGenerated
    /// </summary>
    [Serializable]
    public abstract class LanguageIndexedSearchQueryResultSetModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<LanguageIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Creates the node without a value and leaves the starting state to the base class.
        /// </summary>
        public LanguageIndexedSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Passes the given model unchanged to base(value). This code does not check the model for
        /// null or copy it.
        /// </summary>
        public LanguageIndexedSearchQueryResultSetModelValueNodeGenerated(LanguageIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// LanguageIndexedSearchQueryResultSetModelValueNode
    /// </summary>
    [Serializable]
    public class LanguageIndexedSearchQueryResultSetModelValueNode : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageIndexedSearchQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Empty form used when the model is supplied later or not at all. It goes down the
        /// parameterless chain to MVCModelValueNodeBase.
        /// </summary>
        public LanguageIndexedSearchQueryResultSetModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Hands the model through the generated constructor to the base with no extra work in
        /// between.
        /// </summary>
        public LanguageIndexedSearchQueryResultSetModelValueNode(LanguageIndexedSearchQueryResultSetModel value)
            : base(value)
        {
        }
    }
}
