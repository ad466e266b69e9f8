/*
 * Abstract base for the transaction that stores a countries XML string. It holds Input and Output
 * and records a credit event, while the derived class's ExecuteInternal passes Input.CountriesXML
 * to FileFactory and then sets Output.Success.
 */
#region using

using Fenlalio.CommonLibrary.BusinessTransactions;

#endregion //using

namespace Fenlalio.Receiver.Entities.Core.BusinessTransactions
{
    public abstract class SubmitCountryXMLBusinessTransactionGenerated : BusinessTransaction
    {
        #region constructors
        /// <summary>
        /// The transaction name given here is also used to build the credit event name
        /// "FenlalioReceiver.Core.SubmitCountryXMLEvent".
        /// </summary>
        public SubmitCountryXMLBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo) : base("FenlalioReceiver.Core.SubmitCountryXML", applicationInfo, sessionInfo, processInfo, false)
        {
            // Runs after the base constructor has received the fixed name and a billable flag of
            // false.
            this.SetEventInfo();
        }
        /// <summary>
        /// Used when a derived class supplies its own name and billable flag.
        /// </summary>
        public SubmitCountryXMLBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
        {
            this.SetEventInfo();
        }
        #endregion //constructors

        #region public/internal members
        /// <summary>
        /// Business transaction input
        /// </summary>
        public SubmitCountryXMLBusinessTransactionInput Input { get; set; }
        /// <summary>
        /// Business transaction output
        /// </summary>
        public SubmitCountryXMLBusinessTransactionOuput Output { get; set; }

        #endregion //public/internal members
        #region methods
        /// <summary>
        /// Builds the credit event from the transaction's name rather than a literal, so a custom
        /// btName changes the event name too.
        /// </summary>
        protected override void CreditQueueManagement()
        {
            // The credit detail falls back to UniqueId as text whenever CreditInfoDetail is null,
            // empty or only whitespace.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
        }  //CreditQueueManagement
        #endregion //methods
    }  //SubmitCountryXMLBusinessTransactionGenerated
}  //Fenlalio.Receiver.Entities.Core.BusinessTransactions
