/*
 * Defines the "CommonLibrary.Documents.InitSelectCompanyDocsModel" transaction. The abstract base
 * only ensures an Output exists and reports a credit event named after the transaction. The
 * concrete ExecuteInternal calls that base first, then turns the comma-separated Input.DocsIds
 * string into a StringListDataRecord. After that it fills DocClassificationEntries from a
 * no-paging SupportDataServiceClient search. That search is scoped to the portal, the current
 * company and the current language, is not limited to active entries and has no description
 * filter. The paging, selection and search fields of the output are not filled in this file.
 */
using System;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using AlneDex.Services.Community.Contracts.SupportData;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
    public abstract class InitSelectCompanyDocsModelBusinessTransactionGenerated : BusinessTransaction
    {
        public InitSelectCompanyDocsModelBusinessTransactionGenerated( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo ) :
            base( "CommonLibrary.Documents.InitSelectCompanyDocsModel", applicationInfo, sessionInfo, processInfo, false ) { SetEventInfo(); }
        public InitSelectCompanyDocsModelBusinessTransactionGenerated( string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable ) :
            base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) { SetEventInfo(); }
        public InitSelectCompanyDocsModelBusinessTransactionInput Input { get; set; }
        public InitSelectCompanyDocsModelBusinessTransactionOuput Output { get; set; }
        protected override void ExecuteInternal()
        {
            // Keeps any Output the caller already set, so the subclass can rely on Output being
            // non-null after calling this.
            if( Output == null )
                Output = new InitSelectCompanyDocsModelBusinessTransactionOuput();
            
        }
        protected override void CreditQueueManagement()
        {
            // Falls back to UniqueId as the credit detail when CreditInfoDetail is null, empty or
            // whitespace.
            EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, String.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
        }
    }
    
    public class InitSelectCompanyDocsModelBusinessTransaction : InitSelectCompanyDocsModelBusinessTransactionGenerated
    {
        public InitSelectCompanyDocsModelBusinessTransaction( ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo )
            : base( applicationInfo, sessionInfo, processInfo ) { SetEventInfo(); }
        public InitSelectCompanyDocsModelBusinessTransaction( BusinessTransaction parent )
            : base( parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo ) { SetEventInfo(); }
        public InitSelectCompanyDocsModelBusinessTransaction( string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable )
            : base( btName, applicationInfo, sessionInfo, processInfo, isBillable ) { SetEventInfo(); }

       /// <summary>
       /// base.ExecuteInternal must come first, because Output is written to right after it. Input
       /// is dereferenced without a null check, so it must already be assigned.
       /// </summary>
       protected override void ExecuteInternal()
        {
            base.ExecuteInternal();
            // When DocsIds is null or empty, Output.DocsIds is left as it was, which is null for a
            // freshly created Output.
            if (!string.IsNullOrEmpty(Input.DocsIds))
            {
                // Empty pieces are dropped but nothing is trimmed. For example, "12,,15," gives
                // "12" and "15", while "12, 15" gives "12" and " 15". No check is made that the
                // pieces are numbers.
                string[] selectedDocsIds = Input.DocsIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                Output.DocsIds = new StringListDataRecord();
                foreach (string docId in selectedDocsIds)
                {
                    Output.DocsIds.Add(docId);
                }
            }
           // Runs whether or not any document ids were supplied.
           InitDocClassificationEntries();
        }

       private void InitDocClassificationEntries()
       {
           // The list is created before the service call, so an empty or null response leaves an
           // empty list rather than null.
           Output.DocClassificationEntries = new CustomList<DocClassificationEntry>();
           // The using block disposes the service client once the response has been read.
           using (SupportDataServiceClient sdsc = new SupportDataServiceClient())
           {
               DocClassificationsSelectSearchNoPagingRequestMessage request = new DocClassificationsSelectSearchNoPagingRequestMessage(CurrentContext);
               request.QueryParameters = new DocClassificationsSelectSearchNoPagingQueryParametersDataContract();
               request.QueryParameters.OwnerPortalCode = CommonSettings.PortalCode;
               request.QueryParameters.OwnerCompanyCode = CurrentContext.GetCompanyCode();
               request.QueryParameters.Language = CurrentContext.GetLanguageCode();
               // False means the search is not limited to active classifications.
               request.QueryParameters.OnlyActive = false;
               request.QueryParameters.DescFilter = null;

               DocClassificationsSelectSearchNoPagingResponseMessage response = sdsc.DocClassificationsSelectSearchNoPaging(request);
               // Each level of the response is checked, so a null response, result or item list
               // adds no entries instead of throwing.
               if (response != null && response.QueryResult != null && response.QueryResult.Items != null && response.QueryResult.Items.Count > 0)
               {
                   foreach (DocClassificationsSelectSearchNoPagingQueryResultSetDataContract item in response.QueryResult.Items)
                   {
                       DocClassificationEntry entry = new DocClassificationEntry();
                       // Maps the service item's Id, Description and UniqueIdentifier onto Ident,
                       // Desc and UIdent, keeping the order in which the service returned the
                       // items.
                       entry.Ident = item.Id;
                       entry.Desc = item.Description;
                       entry.UIdent = item.UniqueIdentifier;
                       Output.DocClassificationEntries.Add(entry);
                   }
               }
           }
       }
    }
    
    public class InitSelectCompanyDocsModelBusinessTransactionInputGenerated
    {
        /// <summary>
        /// A comma-separated list of document ids, split by ExecuteInternal into Output.DocsIds.
        /// </summary>
        public string DocsIds { get; set; }
        public string ControllerInitActionName { get; set; }
    }
    
    public class InitSelectCompanyDocsModelBusinessTransactionInput : InitSelectCompanyDocsModelBusinessTransactionInputGenerated
    {
    }
    
    public class InitSelectCompanyDocsModelBusinessTransactionOuputGenerated : BusinessTransactionOutput
    {
        public CustomList<long> SelectedDocs { get; set; }

        public CustomList<Document> CompanyDocuments { get; set; }

        public int? StartIdx { get; set; }
        
        public int? EndIdx { get; set; }
        
        public int? PageNumber { get; set; }
        
        public StringListDataRecord DocsIds { get; set; }

        public string ProcessCodeBuyer { get; set; }

        public string ProcessCodeSupplier { get; set; }

        public CustomList<DocClassificationEntry> DocClassificationEntries { get; set; }
        /// <summary>
        /// ExecuteInternal in this file leaves FilteredDocClassificationEntries, the selected
        /// classification fields and both search strings unset.
        /// </summary>
        public CustomList<DocClassificationEntry> FilteredDocClassificationEntries { get; set; }
        public string SelectedDocClassificationDesc { get; set; }

        public string SelectedDocClassificationUI { get; set; }

        public string SearchInputText { get; set; }
        public string SearchDocClassifDesc { get; set; }
    }
    
    public class InitSelectCompanyDocsModelBusinessTransactionOuput : InitSelectCompanyDocsModelBusinessTransactionOuputGenerated
    {
    }
}
