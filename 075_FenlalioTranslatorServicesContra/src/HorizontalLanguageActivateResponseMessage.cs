using System.ServiceModel;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Collections;

using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {
   // Class Extension

   [MessageContract()]
   public class HorizontalLanguageActivateResponseMessage : HorizontalLanguageActivateResponseMessageGenerated
   {
      // Constructor

      public HorizontalLanguageActivateResponseMessage ()
         : base ()
      {
      }
   }
}
