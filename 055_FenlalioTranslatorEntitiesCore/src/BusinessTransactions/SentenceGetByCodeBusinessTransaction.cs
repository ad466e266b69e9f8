/*
 * Runs the sentence lookup by code through the inherited query step, then sets ShouldCreateLog to
 * false for that run. Each constructor forwards application, session and process context to the
 * base class and then calls SetEventInfo.
 */
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Services;

using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public class SentenceGetByCodeBusinessTransaction : SentenceGetByCodeBusinessTransactionGenerated
	{
		public SentenceGetByCodeBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base(applicationInfo, sessionInfo, processInfo)
		{
			this.SetEventInfo();
		}
		/// <summary>
		/// Takes its application, session and process info from the parent transaction, so the
		/// lookup runs under the caller's context.
		/// </summary>
		public SentenceGetByCodeBusinessTransaction(BusinessTransaction parent) : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
		{
			this.SetEventInfo();
		}
		public SentenceGetByCodeBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
			: base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
		{
			this.SetEventInfo();
		}

		protected override void ExecuteInternal()
		{
			base.ExecuteInternal();
			// This is set only after the base query returns, so an exception thrown by the base
			// step leaves ShouldCreateLog as it was.
			this.ShouldCreateLog = false;
		}
	}
}
