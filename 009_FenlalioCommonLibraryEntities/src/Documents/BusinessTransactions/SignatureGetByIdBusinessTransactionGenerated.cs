/*
 * Defines the input and output shapes of the Signature get-by-id lookup and the abstract
 * transaction that runs it. ExecuteInternal creates a new Output, passes Input.Id and the optional
 * audit-fields flag to the Signature repository, and stores the single returned Signature in
 * QueryResult. CreditQueueManagement then reports the use under the transaction's name. Input must
 * be assigned before execution, because ExecuteInternal reads it without a null check.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   /// <summary>
   /// This  SignatureGetById receives the SignatureGetByIdBusinessTransactionInput and will output SignatureGetByIdBusinessTransactionOutput
   /// </summary>
   public class SignatureGetByIdBusinessTransactionInputGenerated
   {
         /// <summary>
         /// A non-nullable long, so an Id that is never set stays 0 and is passed to the repository
         /// as 0.
         /// </summary>
         public long Id { get; set;   }
         /// <summary>
         /// Nullable, so the audit-field choice can stay unset; it is forwarded to the repository
         /// unchanged.
         /// </summary>
         public bool? GetAuditFields { get; set; }

   }

   /// <summary>
   /// This  SignatureGetById receives the SignatureGetByIdBusinessTransactionInput and will output SignatureGetByIdBusinessTransactionOutput
   /// </summary>
   public class SignatureGetByIdBusinessTransactionInput : SignatureGetByIdBusinessTransactionInputGenerated
   {
   }

   /// <summary>
   /// This  SignatureGetById receives the SignatureGetByIdBusinessTransactionInput and will output SignatureGetByIdBusinessTransactionOutput
   /// </summary>
   public class SignatureGetByIdBusinessTransactionOuputGenerated : BusinessTransactionOutput
   {
         /// <summary>
         /// Whatever the repository returns for the id; it stays null until ExecuteInternal assigns
         /// it.
         /// </summary>
         public Signature QueryResult { get; set;   }
  }

   /// <summary>
   /// This  SignatureGetById receives the SignatureGetByIdBusinessTransactionInput and will output SignatureGetByIdBusinessTransactionOutput
   /// </summary>
   public class SignatureGetByIdBusinessTransactionOuput : SignatureGetByIdBusinessTransactionOuputGenerated
   {
   }
   #region SignatureGetByIdBusinessTransaction class
   
   /// <summary>
   /// This abstract class contains all the generated code for SignatureGetByIdBusinessTransaction
   /// </summary>
   public abstract class SignatureGetByIdBusinessTransactionGenerated : BusinessTransaction
   {
      #region Constructors
      /// <summary>
      /// Fixes the name "CommonLibrary.Documents.SignatureGetById" and marks the transaction
      /// non-billable.
      /// </summary>
      public SignatureGetByIdBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.SignatureGetById", applicationInfo, sessionInfo, processInfo, false)
      {
      	SetEventInfo();
      }

      /// <summary>
      /// Lets a caller or subclass override the fixed name and the billing flag.
      /// </summary>
      public SignatureGetByIdBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
      	SetEventInfo();
      }
      #endregion

      /// <summary>
      /// Must be set before execution; a null Input makes ExecuteInternal throw a
      /// NullReferenceException.
      /// </summary>
      public SignatureGetByIdBusinessTransactionInput Input { get; set; }
      public SignatureGetByIdBusinessTransactionOuput Output { get; set; }

      #region Execute

      protected override void ExecuteInternal()
      {
         // A fresh Output on each run replaces any result from an earlier execution.
         this.Output = new SignatureGetByIdBusinessTransactionOuput();

         // For example, an Input with Id 42 and GetAuditFields true leads to GetById(42, true).
         this.Output.QueryResult = SignatureGenerated.Repository.GetById(this.Input.Id, this.Input.GetAuditFields);
      }

      protected override void CreditQueueManagement()
      {
         // The event name is Name plus "Event", and the detail falls back to UniqueId.ToString()
         // when CreditInfoDetail is null, empty or whitespace.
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
   #endregion //SignatureGetByIdBusinessTransaction class
}
