/*
 * Provides the activation request type that callers construct. It adds no members, and each
 * constructor forwards to HorizontalLanguageActivateRequestMessageGenerated, which passes on to
 * RequestMessageDataContract.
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
   public class HorizontalLanguageActivateRequestMessage : HorizontalLanguageActivateRequestMessageGenerated
   {
      // Constructor
      protected HorizontalLanguageActivateRequestMessage() : base()
      {
      }

      /// <summary>
      /// Forwards the caller unchanged through the generated base.
      /// </summary>
      public HorizontalLanguageActivateRequestMessage (IRequestCaller reqCaller)
          : base (reqCaller)
      {
      }

      /// <summary>
      /// Same path, starting from a RequestMessageInfo instead of a caller.
      /// </summary>
      public HorizontalLanguageActivateRequestMessage (RequestMessageInfo reqInfo)
          : base (reqInfo)
      {
      }
   }
}
