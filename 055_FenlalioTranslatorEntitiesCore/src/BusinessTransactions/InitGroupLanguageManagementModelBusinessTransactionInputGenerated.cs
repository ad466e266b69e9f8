/*
 * Parameters for initialising the sentence group screen. InitialSearchParameters may be null and
 * is then defaulted, PerpectiveName selects ordering and folder, and LoggedUserCode with
 * ControllerScreenCode keys the extra folder lookup. ExecuteInternal does not read
 * ControllerInitActionName.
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
	public class InitGroupLanguageManagementModelBusinessTransactionInputGenerated 
	{
		/// <summary>
		/// Business Properties
		/// </summary>
		public SentenceGroupIndexedSearchQueryParameters InitialSearchParameters { get; set; }
		public string PerpectiveName { get; set; }
		public string LoggedUserCode { get; set; }
		public string ControllerScreenCode { get; set; }
		public string ControllerInitActionName { get; set; }
	}
}
