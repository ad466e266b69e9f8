using System;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.IO.Ports;
using System.Net.Mail;
using System.ServiceModel;
using System.ServiceModel.Activation;
using Fenlalio.Shared.Infrastructure.ServiceModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using ValueNodes = Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;

using AlneDex.Services.Community.Contracts;

using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Querybuilder.Constants;

using Fenlalio.Translator.Services.Contracts;

using Fenlalio.Translator.Mvc.Querybuilder.Constants;
using Fenlalio.Translator.Mvc.Querybuilder.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Core.Constants;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Mvc.Core.Presenter;
using Fenlalio.Translator.Mvc.Core.Presenter.ActionHandlers;
using Fenlalio.Translator.Mvc.Core.ValidationRules.Core.Models;
using Fenlalio.Translator.Mvc.Core.ValidationRules.Core;
using Fenlalio.Translator.Mvc.Core.ValidationRules;
using Fenlalio.Translator.Mvc.Core.Rules;

namespace Fenlalio.Translator.Mvc.Core.Models
{
   /// <summary>
   /// Hand-written validator subclass; rules added here run in addition to the always-true
   /// generated check.
   /// </summary>
   [Serializable]
   public class LanguageIndexedSearchQueryResultSetModelValidator : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageIndexedSearchQueryResultSetModelValidatorGenerated
   {
   }
}
