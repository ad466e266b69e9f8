/*
 * Looks up a Language by its code and reports that language's fallback language. The abstract
 * generated class fixes the transaction name and the non-billable flag, holds Input and Output,
 * and handles credit bookkeeping. The concrete class supplies ExecuteInternal, which reads Input
 * and fills Output. Callers must set Input before execution and read Output afterwards.
 */
using System;
using System.Xml;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
	public abstract class GetFallBackLanguageBusinessTransactionGenerated : BusinessTransaction
	{
		#region constructors
        /// <summary>
        /// Registers under the fixed name Translator.Core.GetFallBackLanguage with isBillable set
        /// to false. The five-argument overload lets a subclass choose both values instead.
        /// </summary>
        public GetFallBackLanguageBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base("Translator.Core.GetFallBackLanguage", applicationInfo, sessionInfo, processInfo, false)
        {
			SetEventInfo();
        }

        public GetFallBackLanguageBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }
		#endregion

		#region Properties
	    /// <summary>
	    /// Must be assigned before execution, because ExecuteInternal reads LanguageCode from it
	    /// directly.
	    /// </summary>
	    public GetFallBackLanguageBusinessTransactionInput Input { get; set; }
		public GetFallBackLanguageBusinessTransactionOuput Output { get; set; }
		#endregion

		#region execution
		protected override void CreditQueueManagement()
		{
			// Credits an event whose name is the transaction Name with "Event" appended. The
			// detail text is CreditInfoDetail, or UniqueId as a string when CreditInfoDetail is
			// null, empty or whitespace.
			EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(),Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
		}
		#endregion
	}
	public class GetFallBackLanguageBusinessTransaction : GetFallBackLanguageBusinessTransactionGenerated
	{
        public GetFallBackLanguageBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) :
            base(applicationInfo, sessionInfo, processInfo)
        {
			SetEventInfo();
        }

        /// <summary>
        /// Creates a child transaction that shares the parent's application, session and process
        /// context.
        /// </summary>
        public GetFallBackLanguageBusinessTransaction(BusinessTransaction parent) :
            base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
			SetEventInfo();
        }

        public GetFallBackLanguageBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) :
            base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
			SetEventInfo();
        }

		/// <summary>
		/// Output is replaced with a fresh object first, so a rerun never keeps an earlier
		/// FallBackLanguage. For example, code X matching a Language whose FallBackLanguage is Y
		/// yields Y.
		/// </summary>
		protected override void ExecuteInternal()
		{
			Output = new GetFallBackLanguageBusinessTransactionOuput();
			string languageCode = Input.LanguageCode;
			// A null code skips the lookup entirely, and Output.FallBackLanguage stays null.
			if (languageCode != null)
			{
				Language language = LanguageGenerated.Repository.GetByCode(languageCode);
				// When GetByCode returns null, the output keeps a null FallBackLanguage instead of
				// failing.
				if (language != null)
				{
					Output.FallBackLanguage = language.FallBackLanguage;
				}
			}
			// Logging is switched off on every path through this method, including lookups that
			// found nothing.
			ShouldCreateLog = false;
		}
	}
	public class GetFallBackLanguageBusinessTransactionInput : GetFallBackLanguageBusinessTransactionInputGenerated
	{	
		
	}
	
	public class GetFallBackLanguageBusinessTransactionOuput : GetFallBackLanguageBusinessTransactionOuputGenerated
	{	
		
	}
}
