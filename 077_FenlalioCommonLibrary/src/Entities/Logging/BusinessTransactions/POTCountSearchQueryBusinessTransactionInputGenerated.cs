/*
 * Holds the filter values for the count search; ExecuteInternal passes each one unchanged to the
 * repository, in the order declared here.
 */
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTCountSearchQueryBusinessTransactionInputGenerated
    {
              /// <summary>
              /// EventId and EventType are nullable, so they can be left unset, and every string
              /// filter defaults to null.
              /// </summary>
              public System.Nullable<long> EventId { get; set; }
        
              public System.String SessionId { get; set; }
        
              public System.String EventDescription { get; set; }
        
              public System.Nullable<int> EventType { get; set; }
        
              public System.String Market { get; set; }
        
              public System.String ProcessCode { get; set; }
        
              public System.String DocumentID { get; set; }
        
              public System.String DocumentType { get; set; }
        
              public System.String CompanyCode { get; set; }
        
              public System.String UserCode { get; set; }
        
              public System.String ClientIP { get; set; }
        
              public System.String FrontendIP { get; set; }
        
              public System.String BackendIP { get; set; }
        
              public System.String TSProvider { get; set; }
        
              /// <summary>
              /// StartDate and EndDate are non-nullable here, unlike in the POTSearch inputs, so
              /// dates that are never set reach the repository as DateTime.MinValue.
              /// </summary>
              public System.DateTime StartDate { get; set; }
        
              public System.DateTime EndDate { get; set; }
        
              /// <summary>
              /// The three flags default to false when not set and always reach the repository.
              /// </summary>
              public System.Boolean Succeeded { get; set; }
        
              public System.Boolean Failed { get; set; }
        
              public System.Boolean WithEventTypeOnly { get; set; }
        
    }
}
