/*
 * Defines the input and output shapes of the Signature get-all query and the abstract transaction
 * that runs it. ExecuteInternal builds a new Output, asks the Signature repository for all records
 * using the optional audit-fields flag from Input, and stores the returned list in QueryResult.
 * CreditQueueManagement reports the use under the transaction's name. Input must be assigned
 * before execution, since ExecuteInternal reads it without a null check.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   /// <summary>
   /// This  SignatureGetAll receives the SignatureGetAllBusinessTransactionInput and will output SignatureGetAllBusinessTransactionOutput
   /// </summary>
   public class SignatureGetAllBusinessTransactionInputGenerated
   {
         /// <summary>
         /// Nullable, so a caller can leave the audit-field choice unset; the value goes to the
         /// repository unchanged.
         /// </summary>
         public bool? GetAuditFields { get; set; }

   }

   /// <summary>
   /// This  SignatureGetAll receives the SignatureGetAllBusinessTransactionInput and will output SignatureGetAllBusinessTransactionOutput
   /// </summary>
   public class SignatureGetAllBusinessTransactionInput : SignatureGetAllBusinessTransactionInputGenerated
   {
   }

   /// <summary>
   /// This  SignatureGetAll receives the SignatureGetAllBusinessTransactionInput and will output SignatureGetAllBusinessTransactionOutput
   /// </summary>
   public class SignatureGetAllBusinessTransactionOuputGenerated : BusinessTransactionOutput
   {
         /// <summary>
         /// Holds the list the repository returned; it stays null until ExecuteInternal assigns it.
         /// </summary>
         public CustomList<Signature> QueryResult { get; set;   }
  }

   /// <summary>
   /// This  SignatureGetAll receives the SignatureGetAllBusinessTransactionInput and will output SignatureGetAllBusinessTransactionOutput
   /// </summary>
   public class SignatureGetAllBusinessTransactionOuput : SignatureGetAllBusinessTransactionOuputGenerated
   {
   }
   #region SignatureGetAllBusinessTransaction class
   
   /// <summary>
   /// This abstract class contains all the generated code for SignatureGetAllBusinessTransaction
   /// </summary>
   public abstract class SignatureGetAllBusinessTransactionGenerated : BusinessTransaction
   {
      #region Constructors
      /// <summary>
      /// Fixes the name "CommonLibrary.Documents.SignatureGetAll" and marks the transaction
      /// non-billable.
      /// </summary>
      public SignatureGetAllBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.SignatureGetAll", applicationInfo, sessionInfo, processInfo, false)
      {
      	SetEventInfo();
      }

      /// <summary>
      /// Lets a caller or subclass override the fixed name and the billing flag.
      /// </summary>
      public SignatureGetAllBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
      	SetEventInfo();
      }
      #endregion

      /// <summary>
      /// Must be set before execution; a null Input makes ExecuteInternal throw a
      /// NullReferenceException.
      /// </summary>
      public SignatureGetAllBusinessTransactionInput Input { get; set; }
      public SignatureGetAllBusinessTransactionOuput Output { get; set; }

      #region Execute

      protected override void ExecuteInternal()
      {
         // Creating a new Output on each run means a repeated execution replaces the previous
         // result instead of adding to it.
         this.Output = new SignatureGetAllBusinessTransactionOuput();

         this.Output.QueryResult = SignatureGenerated.Repository.GetAll(this.Input.GetAuditFields);
      }

      protected override void CreditQueueManagement()
      {
         // With Name "CommonLibrary.Documents.SignatureGetAll", the event name becomes
         // "CommonLibrary.Documents.SignatureGetAllEvent", and a blank CreditInfoDetail is
         // replaced by UniqueId.ToString().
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
   #endregion //SignatureGetAllBusinessTransaction class
}
