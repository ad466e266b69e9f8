/*
 * Provides the get-by-id request type that callers construct. It adds no members, and each
 * constructor forwards to HorizontalLanguageGetByIdRequestMessageGenerated, which passes on to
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
   public class HorizontalLanguageGetByIdRequestMessage : HorizontalLanguageGetByIdRequestMessageGenerated
   {
      // Constructor
      protected HorizontalLanguageGetByIdRequestMessage() : base()
      {
      }

      /// <summary>
      /// Forwards the caller unchanged through the generated base.
      /// </summary>
      public HorizontalLanguageGetByIdRequestMessage (IRequestCaller reqCaller)
          : base (reqCaller)
      {
      }

      /// <summary>
      /// Same path, starting from a RequestMessageInfo instead of a caller.
      /// </summary>
      public HorizontalLanguageGetByIdRequestMessage (RequestMessageInfo reqInfo)
          : base (reqInfo)
      {
      }
   }
}
