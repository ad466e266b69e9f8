using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   /// <summary>
   /// This  SignaturesValid receives the SignaturesValidBusinessTransactionInput and will output SignaturesValidBusinessTransactionOutput
   /// </summary>
   public class SignaturesValidBusinessTransactionInputGenerated
   {
         /// <summary>
         /// Null and empty are both treated as no input and give AllValid false.
         /// </summary>
         public CustomList<long> SignaturesIds { get; set;   }

   }

   /// <summary>
   /// This  SignaturesValid receives the SignaturesValidBusinessTransactionInput and will output SignaturesValidBusinessTransactionOutput
   /// </summary>
   public class SignaturesValidBusinessTransactionInput : SignaturesValidBusinessTransactionInputGenerated
   {
   }

   /// <summary>
   /// This  SignaturesValid receives the SignaturesValidBusinessTransactionInput and will output SignaturesValidBusinessTransactionOutput
   /// </summary>
   public class SignaturesValidBusinessTransactionOuputGenerated : BusinessTransactionOutput
   {
         /// <summary>
         /// False both when any signature fails and when no ids were given.
         /// </summary>
         public bool AllValid { get; set;   }
         /// <summary>
         /// Null when no ids were given; otherwise a list, empty when all pass.
         /// </summary>
         public CustomList<long> InvalidSignaturesId { get; set;   }
  }

   /// <summary>
   /// This  SignaturesValid receives the SignaturesValidBusinessTransactionInput and will output SignaturesValidBusinessTransactionOutput
   /// </summary>
   public class SignaturesValidBusinessTransactionOuput : SignaturesValidBusinessTransactionOuputGenerated
   {
   }
   #region SignaturesValidBusinessTransaction class
   
   /// <summary>
   /// This abstract class contains all the generated code for SignaturesValidBusinessTransaction
   /// </summary>
   public abstract class SignaturesValidBusinessTransactionGenerated : BusinessTransaction
   {
      #region Constructors
      /// <summary>
      /// Fixed name "CommonLibrary.Documents.SignaturesValid", not billable.
      /// </summary>
      public SignaturesValidBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.SignaturesValid", applicationInfo, sessionInfo, processInfo, false)
      {
      	SetEventInfo();
      }

      /// <summary>
      /// A custom name changes the credit event name too.
      /// </summary>
      public SignaturesValidBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
      	SetEventInfo();
      }
      #endregion

      /// <summary>
      /// Must be set before execution; it is read with no null check.
      /// </summary>
      public SignaturesValidBusinessTransactionInput Input { get; set; }
      public SignaturesValidBusinessTransactionOuput Output { get; set; }

      #region Execute

      /// <summary>
      /// The credit detail falls back to UniqueId when CreditInfoDetail is blank.
      /// </summary>
      protected override void CreditQueueManagement()
      {
         EventCreditManagementHelper.CreditEventAction(
            GetCreditParameterization(),
            GetCompanyCode(),
            GetUserCode(),
            Name + "Event",
            Name,
            string.IsNullOrWhiteSpace(CreditInfoDetail) ? UniqueId.ToString() : CreditInfoDetail);
      }

      #endregion

   }
   #endregion //SignaturesValidBusinessTransaction class
}
