/*
 * Gives the concrete validator that LanguageManagementBulkActionModelGenerated attaches as its
 * Validator.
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

namespace Fenlalio.Translator.Mvc.Core.Models
{
   /// <summary>
   /// Has an empty body, so the inherited OnValidate approves every model. Rules added in an
   /// override here would apply to every model the constructor builds.
   /// </summary>
   [Serializable]
   public class LanguageManagementBulkActionModelValidator : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageManagementBulkActionModelValidatorGenerated
   {
   }
}
