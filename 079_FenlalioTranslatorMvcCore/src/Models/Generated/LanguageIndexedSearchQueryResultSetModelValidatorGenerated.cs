/*
 * Supplies the generated validator for LanguageIndexedSearchQueryResultSetModel on top of
 * NodeValidator. Its single override accepts every node without checking anything.
 */
using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO.Ports;
using System.Net.Mail;
using System.ServiceModel;
using System.ServiceModel.Activation;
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
    /// Abstract, so a concrete validator has to derive from it; the one in the Models namespace
    /// adds nothing.
    /// </summary>
    [Serializable]
    public abstract class LanguageIndexedSearchQueryResultSetModelValidatorGenerated : NodeValidator<LanguageIndexedSearchQueryResultSetModel>
    {
        /// <summary>
        /// Never reads the node and has no condition that can give false. Any node passes, and a
        /// null argument does not throw here.
        /// </summary>
        protected override bool OnValidate(LanguageIndexedSearchQueryResultSetModel node)
        {
            // The result starts at true and nothing changes it before it is returned.
            bool result = true;
            return result;
        }
    }
}
