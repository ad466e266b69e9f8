using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.SOA;

using Fenlalio.Translator.Services.Contracts.Core.Generated;

namespace Fenlalio.Translator.Services.Contracts.Core {
   // Class

   [DataContract(Name="HorizontalLanguage", Namespace = "http://www.contracts.example/translator/Core")]
   [Serializable]
   public class HorizontalLanguageDataContract : HorizontalLanguageDataContractGenerated
   {
      // Constructor        
      public HorizontalLanguageDataContract()
         : base()
      {
      }
   }
}
