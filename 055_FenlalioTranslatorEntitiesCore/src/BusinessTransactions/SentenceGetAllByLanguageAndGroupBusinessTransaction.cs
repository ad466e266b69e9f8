/*
 * Lists the sentences for one language and sentence group, then fills each row's
 * FallbackValueText. The generated base runs the query, and ExecuteInternal then applies the
 * id-based overload of FillFallbackValueColumn, which matches rows against a single batch of
 * values. A second public overload fills the same column by running one
 * GetSentenceValueBusinessTransaction per row under a given parent transaction.
 */
using System.Linq;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Entities.Core;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAllByLanguageAndGroupBusinessTransaction : SentenceGetAllByLanguageAndGroupBusinessTransactionGenerated
	{
		#region Constructors

		public SentenceGetAllByLanguageAndGroupBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
				: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public SentenceGetAllByLanguageAndGroupBusinessTransaction(BusinessTransaction parent)
				: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public SentenceGetAllByLanguageAndGroupBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
				: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#endregion  // Constructors

		protected override void ExecuteInternal()
		{
			base.ExecuteInternal();
			// Relies on base.ExecuteInternal having just set Output. The ids come from the same
			// QueryParameters that the query used.
			FillFallbackValueColumn(this.Output.QueryResult, Input.QueryParameters.LanguageId, Input.QueryParameters.SentenceGroupId);
		}

		/// <summary>
		/// Per-row lookup: each row costs a language fetch and a child transaction. A row with no
		/// value gets an empty string rather than keeping its old text.
		/// </summary>
		public static void FillFallbackValueColumn(CustomList<SentenceGetAllByLanguageAndGroupQueryResultSet> queryResult, 
							BusinessTransaction bt)
		{
			foreach (var line in queryResult) {
				using (var get_sentence_bt = new GetSentenceValueBusinessTransaction(bt)) {
					get_sentence_bt.Input = new GetSentenceValueBusinessTransactionInput() {
						Code = line.SentenceCode,
						LanguageCode = LanguageGenerated.Repository.GetById(line.LanguageId).Code,
						SentenceType = line.SentenceType
					};

					get_sentence_bt.Execute();
					if (get_sentence_bt.Output.Value == null) { line.FallbackValueText = string.Empty; }
					else {
						line.FallbackValueText = get_sentence_bt.Output.Value.Value;
					}
				}
			}
		}
		public static void FillFallbackValueColumn(CustomList<SentenceGetAllByLanguageAndGroupQueryResultSet> queryResult,
							long languageId, long sentenceGroupId)
		{
			var sentenceGroup = SentenceGroupGenerated.Repository.GetById(sentenceGroupId);

			var entity = LanguageGenerated.Repository.GetById(languageId);
			// Fetches all values for the group and language at once, so rows are matched in memory
			// instead of being queried one by one.
			var entities = SentenceValueGenerated.Repository.GetValuesByApplication(sentenceGroup.Code, entity.Code, 1, int.MaxValue, true, null);
			if (entities != null) {
				foreach (var line in queryResult) {
					var entry = entities.FirstOrDefault(res => res.Code == line.SentenceCode &&
													res.SentenceType == line.SentenceType);

					// Overwrites only when a match with a non-null value exists. Otherwise, or
					// when entities is null, the row keeps its previous FallbackValueText.
					if (entry != null && entry.Value !=null) { line.FallbackValueText = entry.Value; }

				}
			}
		}

	}
}
