/*
 * Declares the value-node collection type for LanguageManagementBulkActionModel as a generated
 * abstract class and a public subclass over MVCModelValueNodeCollectionBase. The two type
 * arguments are the item value-node type LanguageManagementBulkActionModelValueNode and the model
 * type. Neither class adds members beyond its constructor.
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
    /// LanguageManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    /// </summary>
    [Serializable]
    public abstract class LanguageManagementBulkActionModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<LanguageManagementBulkActionModelValueNode, LanguageManagementBulkActionModel>
    {
        /// <summary>
        /// Protected and empty, so it can only be created through a derived class. All setup
        /// happens in the base constructor.
        /// </summary>
        protected LanguageManagementBulkActionModelValueNodeCollectionValueNodeGenerated()
            : base()
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// LanguageManagementBulkActionModelValueNodeCollectionValueNode
    /// </summary>
    [Serializable]
    public class LanguageManagementBulkActionModelValueNodeCollectionValueNode : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageManagementBulkActionModelValueNodeCollectionValueNodeGenerated
    {
        /// <summary>
        /// Public constructor that goes through the generated one to
        /// MVCModelValueNodeCollectionBase and adds no state.
        /// </summary>
        public LanguageManagementBulkActionModelValueNodeCollectionValueNode()
            : base()
        {
        }
    }
}
