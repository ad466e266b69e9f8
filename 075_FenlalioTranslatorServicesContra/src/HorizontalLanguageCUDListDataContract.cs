/*
 * Closes the generic CUDListDataContract over the horizontal-language create and update data
 * contracts. This gives a concrete type marked as a data contract, with no members of its own.
 */
using System;
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.SOA;

namespace Fenlalio.Translator.Services.Contracts.Core {

   [DataContract(Namespace = "http://www.contracts.example/translator/Core")]
   [Serializable]
   public class HorizontalLanguageCUDListDataContract : CUDListDataContract<HorizontalLanguageCreateDataContract, HorizontalLanguageUpdateDataContract>
   {
      public HorizontalLanguageCUDListDataContract() : base()
      {
      }
   }
}
