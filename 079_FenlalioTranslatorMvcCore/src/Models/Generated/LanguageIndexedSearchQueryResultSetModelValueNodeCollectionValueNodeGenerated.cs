/*
 * Declares the value-node collection type for LanguageIndexedSearchQueryResultSetModel as a
 * generated abstract class and a public subclass. The library base MVCModelValueNodeCollectionBase
 * takes two type arguments: the item value-node type
 * LanguageIndexedSearchQueryResultSetModelValueNode and the model type itself.
 * LanguageManagementBulkActionModelGenerated creates an instance of the public subclass as its
 * MatchingResult child.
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
    /// LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable]
    public abstract class LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<LanguageIndexedSearchQueryResultSetModelValueNode, LanguageIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Protected and empty, so the public subclass is the only shown way to create one.
        /// Everything is set up by the base constructor.
        /// </summary>
        protected LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public class LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Called by the LanguageManagementBulkActionModelGenerated constructor to build its
        /// MatchingResult child. It adds nothing to the generated constructor.
        /// </summary>
        public LanguageIndexedSearchQueryResultSetModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
