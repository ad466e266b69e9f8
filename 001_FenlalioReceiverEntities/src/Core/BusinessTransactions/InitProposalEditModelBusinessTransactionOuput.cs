/*
 * Output for the proposal edit model, holding envelope and applicant fields, a nullable next-step
 * flag and the selectable country list.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public class InitProposalEditModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        
        public FenlalioReceiverEnvelope FenlalioEnvelope { get; set; }
        
        public String Country { get; set; }
        
        public String VatNumber { get; set; }
        
        public String Username { get; set; }
        
        /// <summary>
        /// Country, VAT number, username and procedure reference are plain strings, and the Init
        /// step leaves them null.
        /// </summary>
        public String ProcedureReference { get; set; }

        //Parameteres
        public Boolean? NextEnabled { get; set; }

        //Lists
        public CustomList<Country> CountryList { get; set; }

    }

    public class InitProposalEditModelBusinessTransactionOuput : InitProposalEditModelBusinessTransactionOuputGenerated {}
}
