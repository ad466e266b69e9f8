/*
 * Supplies the generated validator for LanguageManagementBulkActionModel on top of NodeValidator.
 * Its single override approves every node.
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
    /// Abstract; LanguageManagementBulkActionModelValidator is the concrete type that the model
    /// constructor creates.
    /// </summary>
    [Serializable]
    public abstract class LanguageManagementBulkActionModelValidatorGenerated : NodeValidator<LanguageManagementBulkActionModel>
    {
        /// <summary>
        /// Never looks at the node and has no path that returns false. A model with any child
        /// values, or a null argument, passes without an exception.
        /// </summary>
        protected override bool OnValidate(LanguageManagementBulkActionModel node)
        {
            // Starts as true and is returned unchanged.
            bool result = true;
            return result;
        }
    }
}
