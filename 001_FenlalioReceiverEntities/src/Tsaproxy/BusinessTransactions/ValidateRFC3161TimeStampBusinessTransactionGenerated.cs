/*
 * Abstract base for the time-stamp validation transaction: it holds Input and Output, sets the
 * default transaction name and non-billable status, and decides how credit is recorded. Both
 * constructors call SetEventInfo once the base constructor has run.
 */
using System;
using System.Data.Common;
using CommLib = Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.Receiver.Entities;
using System.Transactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Common.Logging;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Security.Cryptography;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.X509.Store;
using Org.BouncyCastle.X509;

namespace Fenlalio.Receiver.Entities.Tsaproxy.BusinessTransactions
{
    public abstract class ValidateRFC3161TimeStampBusinessTransactionGenerated : BusinessTransaction
    {
        public ValidateRFC3161TimeStampBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) 
            : base("FenlalioReceiver.Tsaproxy.ValidateRFC3161TimeStamp", applicationInfo, sessionInfo, processInfo, false)
        {
            this.SetEventInfo();
        }

        public ValidateRFC3161TimeStampBusinessTransactionGenerated(string btName,
            ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) 
            : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }

        public ValidateRFC3161TimeStampBusinessTransactionInput Input { get; set; }

        public ValidateRFC3161TimeStampBusinessTransactionOuput Output { get; set; }

        /// <summary>
        /// Records a credit event named Name plus "Event", for example
        /// "FenlalioReceiver.Tsaproxy.ValidateRFC3161TimeStampEvent". The detail is
        /// CreditInfoDetail, or the transaction's UniqueId when that is null, empty or whitespace.
        /// </summary>
        protected override void CreditQueueManagement()
        {        
            EventCreditManagementHelper.CreditEventAction(this.GetCreditParameterization(), this.GetCompanyCode(), this.GetUserCode(), this.Name + "Event", this.Name, String.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }  
    }
}
