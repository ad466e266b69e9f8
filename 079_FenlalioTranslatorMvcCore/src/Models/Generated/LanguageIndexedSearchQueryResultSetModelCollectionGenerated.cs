/*
 * Pairs an abstract generated class with a public subclass to make a NodeBase tree node typed on
 * LanguageIndexedSearchQueryResultSetModel. The generated layer only has a protected constructor,
 * so code outside the hierarchy must create the subclass in the Models namespace. Neither class
 * adds state or behaviour of its own.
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
    /// LanguageIndexedSearchQueryResultSetModelCollectionGenerated
    /// </summary>
    [Serializable]
    public abstract class LanguageIndexedSearchQueryResultSetModelCollectionGenerated : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<LanguageIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Protected, so only a derived class such as the collection below can run it. It passes
        /// straight to the parameterless NodeBase constructor.
        /// </summary>
        protected LanguageIndexedSearchQueryResultSetModelCollectionGenerated()
            : base()
        {
        }
    }
}

namespace Fenlalio.Translator.Mvc.Core.Models
{
    /// <summary>
    /// LanguageIndexedSearchQueryResultSetModelCollection
    /// </summary>
    [Serializable]
    public class LanguageIndexedSearchQueryResultSetModelCollection : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageIndexedSearchQueryResultSetModelCollectionGenerated
    {
        /// <summary>
        /// This is the constructor callers use. It goes through the generated constructor to
        /// NodeBase, and the new node holds whatever state NodeBase starts with.
        /// </summary>
        public LanguageIndexedSearchQueryResultSetModelCollection()
            : base()
        {
        }
    }
}
