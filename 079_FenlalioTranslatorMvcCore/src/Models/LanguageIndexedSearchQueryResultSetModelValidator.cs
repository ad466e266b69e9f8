/*
 * Gives the concrete validator for LanguageIndexedSearchQueryResultSetModel. It inherits the
 * generated OnValidate unchanged.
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
   /// Has an empty body, so validation through this class returns true for any node. Overriding
   /// OnValidate here would change that result.
   /// </summary>
   [Serializable]
   public class LanguageIndexedSearchQueryResultSetModelValidator : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageIndexedSearchQueryResultSetModelValidatorGenerated
   {
   }
}
