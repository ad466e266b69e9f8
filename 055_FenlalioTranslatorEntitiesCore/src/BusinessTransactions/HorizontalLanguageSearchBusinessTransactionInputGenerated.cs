/*
 * Carries QueryParameters, passed unchanged to the repository search; the garbage manager init
 * builds one with only State set to Active.
 */
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class HorizontalLanguageSearchBusinessTransactionInputGenerated 
	{
		/// <summary>
		/// Business Properties
		/// </summary>
		public HorizontalLanguageSearchQueryParameters QueryParameters { get; set; }
	}
}
