/*
 * Wraps one LanguageManagementBulkActionModel in a value node built on MVCModelValueNodeBase, as a
 * generated abstract class and a public subclass. Both classes have an empty constructor and one
 * that takes a model. Each constructor forwards to the base, which holds the value.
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
    /// LanguageManagementBulkActionModelValueNodeGenerated
    /// </summary>
    [Serializable]
    public abstract class LanguageManagementBulkActionModelValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeBase<LanguageManagementBulkActionModel>
    {
        /// <summary>
        /// Creates the node with no model; the base class decides what it holds at the start.
        /// </summary>
        public LanguageManagementBulkActionModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Passes the model to base(value) as it is. Nothing here checks it for null.
        /// </summary>
        public LanguageManagementBulkActionModelValueNodeGenerated(LanguageManagementBulkActionModel value)
            : base(value)
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// LanguageManagementBulkActionModelValueNode
    /// </summary>
    [Serializable]
    public class LanguageManagementBulkActionModelValueNode : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageManagementBulkActionModelValueNodeGenerated
    {
        /// <summary>
        /// Empty form that reaches MVCModelValueNodeBase through the generated parameterless
        /// constructor.
        /// </summary>
        public LanguageManagementBulkActionModelValueNode()
            : base()
        {
        }

        /// <summary>
        /// Forwards the model through the generated constructor unchanged.
        /// </summary>
        public LanguageManagementBulkActionModelValueNode(LanguageManagementBulkActionModel value)
            : base(value)
        {
        }
    }
}
