/*
 * Provides the vertical-languages request type that callers construct. It adds no members, and
 * each constructor forwards to GetVerticalLanguagesRequestMessageGenerated, which passes on to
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
   public class GetVerticalLanguagesRequestMessage : GetVerticalLanguagesRequestMessageGenerated
   {
      // Constructor
      protected GetVerticalLanguagesRequestMessage() : base()
      {
      }

      /// <summary>
      /// Forwards the caller unchanged through the generated base.
      /// </summary>
      public GetVerticalLanguagesRequestMessage (IRequestCaller reqCaller)
          : base (reqCaller)
      {
      }

      /// <summary>
      /// Same path, starting from a RequestMessageInfo instead of a caller.
      /// </summary>
      public GetVerticalLanguagesRequestMessage (RequestMessageInfo reqInfo)
          : base (reqInfo)
      {
      }
   }
}
