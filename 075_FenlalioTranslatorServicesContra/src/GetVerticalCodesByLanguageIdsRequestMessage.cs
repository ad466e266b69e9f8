/*
 * Provides the vertical-codes request type that callers construct. It adds no members and forwards
 * each constructor to GetVerticalCodesByLanguageIdsRequestMessageGenerated, keeping the
 * parameterless one protected.
 */
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {
   // Class Extension

   [MessageContract()]
   public class GetVerticalCodesByLanguageIdsRequestMessage : GetVerticalCodesByLanguageIdsRequestMessageGenerated
   {
      // Constructor
      protected GetVerticalCodesByLanguageIdsRequestMessage() : base()
      {
      }

      /// <summary>
      /// Forwards the caller unchanged to the base constructor.
      /// </summary>
      public GetVerticalCodesByLanguageIdsRequestMessage (IRequestCaller reqCaller)
          : base (reqCaller)
      {
      }

      /// <summary>
      /// Alternative to the caller form, forwarding a RequestMessageInfo in the same way.
      /// </summary>
      public GetVerticalCodesByLanguageIdsRequestMessage (RequestMessageInfo reqInfo)
          : base (reqInfo)
      {
      }
   }
}
