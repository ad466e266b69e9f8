/*
 * Defines the business transaction named
 * "CommonLibrary.Documents.InitSelectDocClassificationModel", along with its input and output
 * shapes. The abstract base holds Input and Output. Its ExecuteInternal only makes sure an Output
 * object exists. Its CreditQueueManagement reports a credit event named after the transaction. The
 * concrete class adds a constructor that reuses a parent transaction's application, session and
 * process info. The output fields carry a list of classification entries, the selected
 * classification's id, description and unique identifier, paging indexes, an active-only flag and
 * a search text.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class InitSelectDocClassificationModelBusinessTransactionGenerated : BusinessTransaction
    {
        /// <summary>
        /// Fixes the transaction name and passes false as the billable flag, then calls
        /// SetEventInfo once the base constructor has run.
        /// </summary>
        public InitSelectDocClassificationModelBusinessTransactionGenerated( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo ) :
            base( "CommonLibrary.Documents.InitSelectDocClassificationModel", applicationInfo, sessionInfo, processInfo, false ) { SetEventInfo(); }
        /// <summary>
        /// Lets the caller choose both the transaction name and the billable flag.
        /// </summary>
        public InitSelectDocClassificationModelBusinessTransactionGenerated( string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable ) :
            base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) { SetEventInfo(); }
        public InitSelectDocClassificationModelBusinessTransactionInput Input { get; set; }
        public InitSelectDocClassificationModelBusinessTransactionOuput Output { get; set; }
        /// <summary>
        /// Input is not read here. A caller-supplied Output is kept as it is, and an empty one is
        /// created only when Output is null.
        /// </summary>
        protected override void ExecuteInternal()
        {
            if( Output == null )
                Output = new InitSelectDocClassificationModelBusinessTransactionOuput();
            
        }
        protected override void CreditQueueManagement()
        {
            // The event name is Name plus "Event", for example
            // "CommonLibrary.Documents.InitSelectDocClassificationModelEvent". When
            // CreditInfoDetail is null, empty or whitespace, the transaction's UniqueId string is
            // sent as the detail instead.
            Fenlalio.CommonLibrary.EntitiesBase.Helpers.EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
    
    public class InitSelectDocClassificationModelBusinessTransaction : InitSelectDocClassificationModelBusinessTransactionGenerated
    {
        public InitSelectDocClassificationModelBusinessTransaction( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo )
            : base( applicationInfo, sessionInfo, processInfo ) { SetEventInfo(); }
        /// <summary>
        /// Copies only the parent's application, session and process info. The name and billable
        /// flag come from the default constructor, not from the parent.
        /// </summary>
        public InitSelectDocClassificationModelBusinessTransaction( BusinessTransaction parent )
            : base( parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo ) { SetEventInfo(); }
        public InitSelectDocClassificationModelBusinessTransaction( string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable )
            : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) { SetEventInfo(); }
    }
    
    public class InitSelectDocClassificationModelBusinessTransactionInputGenerated
    {
        public string ControllerInitActionName { get; set; }
    }
    
    public class InitSelectDocClassificationModelBusinessTransactionInput : InitSelectDocClassificationModelBusinessTransactionInputGenerated
    {
    }
    
    public class InitSelectDocClassificationModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        /// <summary>
        /// Every field starts out null. ExecuteInternal in this file fills none of them.
        /// </summary>
        public CustomList<DocClassificationEntry> DocClassificationEntries { get; set; }

        public long? SelectedDocClassificationId { get; set; }
        
        public string SelectedDocClassificationDesc { get; set; }

        public string SelectedDocClassificationUniqueIdentifier { get; set; }

        public int? StartIndex { get; set; }
        
        public int? EndIndex { get; set; }
        
        public int? PageNumber { get; set; }
        
        public bool? ShowOnlyActive { get; set; }

        public string SearchText { get; set; }
    }
    
    public class InitSelectDocClassificationModelBusinessTransactionOuput : InitSelectDocClassificationModelBusinessTransactionOuputGenerated
    {
    }
}
