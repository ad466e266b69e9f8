/*
 * Pairs a generated abstract class with a public subclass to make a NodeBase tree node typed on
 * LanguageManagementBulkActionModel. The generated layer can only be created through a derived
 * class. Neither class adds members beyond its constructor.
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
    /// LanguageManagementBulkActionModelCollectionGenerated
    /// </summary>
    [Serializable]
    public abstract class LanguageManagementBulkActionModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LanguageManagementBulkActionModel>
    {
        /// <summary>
        /// Protected, so only the public collection below or another derived class can call it. It
        /// passes straight to the NodeBase constructor.
        /// </summary>
        protected LanguageManagementBulkActionModelCollectionGenerated()
            : base()
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// LanguageManagementBulkActionModelCollection
    /// </summary>
    [Serializable]
    public class LanguageManagementBulkActionModelCollection : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageManagementBulkActionModelCollectionGenerated
    {
        /// <summary>
        /// The public way to create the collection. It reaches NodeBase through the generated
        /// constructor and adds no state.
        /// </summary>
        public LanguageManagementBulkActionModelCollection()
            : base()
        {
        }
    }
}
