/*
 * Defines the input and output shapes of the Signature lookup by UniqueIdentifier and the abstract
 * transaction that runs it. ExecuteInternal creates a new Output, hands the identifier string and
 * the optional audit-fields flag to the Signature repository, and keeps the returned Signature in
 * QueryResult. CreditQueueManagement reports the use afterwards under the transaction's name.
 * Input must be assigned before execution, since ExecuteInternal reads it without a null check.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   /// <summary>
   /// This  SignatureGetByUniqueIdentifier receives the SignatureGetByUniqueIdentifierBusinessTransactionInput and will output SignatureGetByUniqueIdentifierBusinessTransactionOutput
   /// </summary>
   public class SignatureGetByUniqueIdentifierBusinessTransactionInputGenerated
   {
         /// <summary>
         /// A string with no check here, so null or empty values reach the repository unchanged.
         /// </summary>
         public string UniqueIdentifier { get; set;   }
         /// <summary>
         /// Nullable, so the audit-field choice can stay unset; it is forwarded to the repository
         /// as is.
         /// </summary>
         public bool? GetAuditFields { get; set; }

   }

   /// <summary>
   /// This  SignatureGetByUniqueIdentifier receives the SignatureGetByUniqueIdentifierBusinessTransactionInput and will output SignatureGetByUniqueIdentifierBusinessTransactionOutput
   /// </summary>
   public class SignatureGetByUniqueIdentifierBusinessTransactionInput : SignatureGetByUniqueIdentifierBusinessTransactionInputGenerated
   {
   }

   /// <summary>
   /// This  SignatureGetByUniqueIdentifier receives the SignatureGetByUniqueIdentifierBusinessTransactionInput and will output SignatureGetByUniqueIdentifierBusinessTransactionOutput
   /// </summary>
   public class SignatureGetByUniqueIdentifierBusinessTransactionOuputGenerated : BusinessTransactionOutput
   {
         /// <summary>
         /// Whatever the repository returns for the identifier; it stays null until ExecuteInternal
         /// assigns it.
         /// </summary>
         public Signature QueryResult { get; set;   }
  }

   /// <summary>
   /// This  SignatureGetByUniqueIdentifier receives the SignatureGetByUniqueIdentifierBusinessTransactionInput and will output SignatureGetByUniqueIdentifierBusinessTransactionOutput
   /// </summary>
   public class SignatureGetByUniqueIdentifierBusinessTransactionOuput : SignatureGetByUniqueIdentifierBusinessTransactionOuputGenerated
   {
   }
   #region SignatureGetByUniqueIdentifierBusinessTransaction class
   
   /// <summary>
   /// This abstract class contains all the generated code for SignatureGetByUniqueIdentifierBusinessTransaction
   /// </summary>
   public abstract class SignatureGetByUniqueIdentifierBusinessTransactionGenerated : BusinessTransaction
   {
      #region Constructors
      /// <summary>
      /// Fixes the name "CommonLibrary.Documents.SignatureGetByUniqueIdentifier" and marks the
      /// transaction non-billable.
      /// </summary>
      public SignatureGetByUniqueIdentifierBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.SignatureGetByUniqueIdentifier", applicationInfo, sessionInfo, processInfo, false)
      {
      	SetEventInfo();
      }

      /// <summary>
      /// Lets a caller or subclass override the fixed name and the billing flag.
      /// </summary>
      public SignatureGetByUniqueIdentifierBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
      	SetEventInfo();
      }
      #endregion

      /// <summary>
      /// Must be set before execution; a null Input makes ExecuteInternal throw a
      /// NullReferenceException.
      /// </summary>
      public SignatureGetByUniqueIdentifierBusinessTransactionInput Input { get; set; }
      public SignatureGetByUniqueIdentifierBusinessTransactionOuput Output { get; set; }

      #region Execute

      protected override void ExecuteInternal()
      {
         // A fresh Output on each run replaces any result from an earlier execution.
         this.Output = new SignatureGetByUniqueIdentifierBusinessTransactionOuput();

         // The identifier is the same string that the bulk-index transaction reports as a
         // Signature's system id.
         this.Output.QueryResult = SignatureGenerated.Repository.GetByUniqueIdentifier(this.Input.UniqueIdentifier, this.Input.GetAuditFields);
      }

      protected override void CreditQueueManagement()
      {
         // With Name "CommonLibrary.Documents.SignatureGetByUniqueIdentifier", the event becomes
         // that name plus "Event"; a blank CreditInfoDetail falls back to UniqueId.ToString().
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
   #endregion //SignatureGetByUniqueIdentifierBusinessTransaction class
}
