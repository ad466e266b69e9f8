using System;
using Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions;
using Fenlalio.CommonLibrary.Serialization;

namespace Fenlalio.CommonLibrary.Entities.Common.BusinessTransactions
{
    /// <summary>
    /// This class is part of the generated entity framework and should not be modified manually.
    /// Generated class for the input of business transaction LastStarredObjects. 
    /// Its content will be regenerated on each generating process. 
    /// Please extend this class instead of modifying it.
    /// </summary>
    public class LastStarredObjectsBusinessTransactionInputGenerated
    {
      /// <summary>
      /// QueryParameters
      /// </summary>
      /// <value>
      /// Mandatory input complex Object.
      /// </value>
      public LastStarredObjectsQueryParameters QueryParameters 
      {
         // Must be non-null: ExecuteInternal writes the company and user into it without a check.
         get;
         set;
      }
    }
}
