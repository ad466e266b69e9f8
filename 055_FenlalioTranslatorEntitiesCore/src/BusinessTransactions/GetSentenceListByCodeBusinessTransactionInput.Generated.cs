/*
 * Holds the single QueryParameters object that drives the sentence list query.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class GetSentenceListByCodeBusinessTransactionInputGenerated
	{	
		/// <summary>
		/// Forwarded whole to the repository, so every filter lives inside this object.
		/// </summary>
		public GetSentenceListByCodeQueryParameters QueryParameters { get; set; }
	}
}
