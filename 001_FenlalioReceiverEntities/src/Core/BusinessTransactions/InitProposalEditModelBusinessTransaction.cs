/*
 * Transaction that prepares the proposal edit model. It fills the country list for selection and
 * starts with the next step disabled.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class InitProposalEditModelBusinessTransaction : InitProposalEditModelBusinessTransactionGenerated
    {
        public InitProposalEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
            : base(applicationInfo, sessionInfo, processInfo)
        {
            SetEventInfo();
        }

        public InitProposalEditModelBusinessTransaction(BusinessTransaction parent)
            : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
        {
            SetEventInfo();
        }

        public InitProposalEditModelBusinessTransaction(String btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, Boolean isBillable)
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            SetEventInfo();
        }
		
		/// <summary>
		/// Builds a new Output on each run and does not read Input. Envelope, country, VAT number,
		/// username and procedure reference all stay null.
		/// </summary>
		protected override void ExecuteInternal()
        {
            Output = new InitProposalEditModelBusinessTransactionOuput();
			Output.CountryList = Fenlalio.Receiver.Entities.Helpers.FileFactory.GetCountryList();
			// Set explicitly to false, so NextEnabled is never null once this step has run.
			Output.NextEnabled = false;
        }
    }
}
