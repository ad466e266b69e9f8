using System;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// This class is part of the generated entity framework and should not be modified manually.
    /// Generated class for the input of business transaction LovMasterGetAll. 
    /// Its content will be regenerated on each generating process. 
    /// Please extend this class instead of modifying it.
    /// </summary>
    public class LovMasterGetAllBusinessTransactionInputGenerated
    {
      /// <summary>
      /// GetAuditFields
      /// </summary>
      /// <value>
      /// Optional input Boolean.
      /// Example value "false"
      /// </value>
      public bool? GetAuditFields 
      {
         // Optional; null is passed through unchanged to the repository.
         get;
         set;
      }
    }
}
