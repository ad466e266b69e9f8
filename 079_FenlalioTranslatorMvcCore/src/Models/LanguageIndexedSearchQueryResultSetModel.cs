/*
 * Declares the public LanguageIndexedSearchQueryResultSetModel on top of its generated base. The
 * collection, value node and validator types in this document are all typed on it.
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
   /// Adds no members, so all behaviour comes from
   /// LanguageIndexedSearchQueryResultSetModelGenerated.
   /// </summary>
   [Serializable]
   public class LanguageIndexedSearchQueryResultSetModel : Fenlalio.Translator.Mvc.Core.Models.Generated.LanguageIndexedSearchQueryResultSetModelGenerated
   {
      /// <summary>
      /// Used when a result-set model is built with no arguments; it only calls the base
      /// constructor.
      /// </summary>
      public LanguageIndexedSearchQueryResultSetModel()
         : base()
      {
      }
   }
}
