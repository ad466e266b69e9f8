/*
 * Model returned to the garbage manager screen. Init fills Languages with active vertical
 * languages and Scopes with active horizontal languages; SelectedLanguageId, SelectedScopeId,
 * FileId, Format and NumberSentecesToDelete are left null by init.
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
	public class InitGarbageManagerModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
	{
		/// <summary>
		/// Business properties
		/// </summary>
		public long? SelectedLanguageId { get; set; }
		public CustomList<Fenlalio.Translator.Entities.Core.GetVerticalLanguagesQueryResultSet> Languages { get; set; }
		public string FileId { get; set; }
		public string Format { get; set; }
		public long? SelectedScopeId { get; set; }
		/// <summary>
		/// Nullable, so an unset count stays null instead of reading as zero.
		/// </summary>
		public long? NumberSentecesToDelete { get; set; }
		public CustomList<Fenlalio.Translator.Entities.Core.HorizontalLanguageSearchQueryResultSet> Scopes { get; set; }
	}
}
