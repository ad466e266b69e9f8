/*
 * Data-contract input for the plain horizontal language search; no members are added, so it
 * carries only the QueryParameters defined in the generated base.
 */
using System.Runtime.Serialization;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
  [DataContract()]
  public class HorizontalLanguageSearchBusinessTransactionInput : HorizontalLanguageSearchBusinessTransactionInputGenerated
	{
	}
}
