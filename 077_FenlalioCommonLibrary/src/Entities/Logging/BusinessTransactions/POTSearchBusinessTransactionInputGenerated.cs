/*
 * Filter and paging values for the search; ExecuteInternal forwards each one unchanged to the
 * repository, in the order declared here.
 */
using System;
using System.Transactions;
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.CommonLibrary.Entities.Logging.BusinessTransactions
{
    public class POTSearchBusinessTransactionInputGenerated
    {
              /// <summary>
              /// The nullable numeric filters and the string filters default to null when not set.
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
              /// Dates are nullable here, so an unset StartDate or EndDate reaches the repository
              /// as null, not as DateTime.MinValue the way it does in the count search input.
              /// </summary>
              public System.Nullable<System.DateTime> StartDate { get; set; }
        
              public System.Nullable<System.DateTime> EndDate { get; set; }
        
              /// <summary>
              /// These flags are non-nullable and always reach the repository, as false when not
              /// set.
              /// </summary>
              public System.Boolean Succeeded { get; set; }
        
              public System.Boolean Failed { get; set; }
        
              public System.Boolean WithEventTypeOnly { get; set; }
        
              /// <summary>
              /// StartIdx, EndIdx and OrderParam are passed on as given and may be null.
              /// </summary>
              public System.Nullable<long> StartIdx { get; set; }
        
              public System.Nullable<long> EndIdx { get; set; }
        
              public System.Nullable<POTSearchOrderParamEnum> OrderParam { get; set; }
        
    }
}
