/*
 * Lists the translations available for a sentence, then resolves each row's flag image hash to a
 * public file URI through the archive client. ExecuteInternal runs the generated query first and
 * post-processes the results only when there is at least one row.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Translator.Entities;
using Fenlalio.Translator.Entities.Core;

using AlneDex.Archive.Client;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetAvailableTranslationsBusinessTransaction : SentenceGetAvailableTranslationsBusinessTransactionGenerated
	{
		#region Constructors

		public SentenceGetAvailableTranslationsBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
				: base(applicationInfo, sessionInfo, processInfo)
		{
			SetEventInfo();
		}

		public SentenceGetAvailableTranslationsBusinessTransaction(BusinessTransaction parent)
				: base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			SetEventInfo();
		}

		public SentenceGetAvailableTranslationsBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
				: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			SetEventInfo();
		}

		#endregion  // Constructors

		#region Methods

		protected override void ExecuteInternal()
		{
			base.ExecuteInternal();
			if ((this.Output != null) && (this.Output.QueryResult != null) &&
								(this.Output.QueryResult.Count > 0)) {
				var client_repo = new ClientArchive();
				// Caches URIs by hash for this run, so rows that share a flag cost one lookup; for
				// example, hashes A, A, B make two archive calls.
				Dictionary<string, string> attachments = new Dictionary<string, string>();

				foreach (var loop in this.Output.QueryResult) {

					// Rows without a hash keep whatever FlagImageURI they already had.
					if (!string.IsNullOrEmpty(loop.FlagImageHash)) {
						string attach; if (!attachments.TryGetValue(loop.FlagImageHash, out attach)) {
							attach = client_repo.RetrievePublicFileURI(loop.FlagImageHash, string.Empty);
							// A null URI is not cached, so a later row with the same hash asks
							// again; the current row still gets null.
							if (attach != null) {
								attachments.Add(loop.FlagImageHash, attach);
							}
						}
						loop.FlagImageURI = attach;
					}
				}
			}
		}

		#endregion
	}
}
