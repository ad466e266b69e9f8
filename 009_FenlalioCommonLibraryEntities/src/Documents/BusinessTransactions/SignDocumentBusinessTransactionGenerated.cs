/*
 * Abstract base for the document-signing transaction. It registers the transaction under the name
 * "CommonLibrary.Documents.SignDocument" as non-billable by default, holds its Input and Output,
 * and reports each use to credit management. Because it is abstract, it runs only through a
 * derived class, which gets the name, the context and the credit hook from here.
 */
#region Using directives


using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Indexing;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
#endregion

namespace Fenlalio.CommonLibrary.Entities.Documents.BusinessTransactions
{
   #region SignDocumentBusinessTransaction class
   
   /// <summary>
   /// This abstract class contains all the generated code for SignDocumentBusinessTransaction
   /// </summary>
   public abstract class SignDocumentBusinessTransactionGenerated : BusinessTransaction
   {
      public SignDocumentBusinessTransactionGenerated(ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo) : base("CommonLibrary.Documents.SignDocument", applicationInfo, sessionInfo, processInfo, false)
      {
      	SetEventInfo();
      }

      /// <summary>
      /// Lets a derived class replace the fixed name and the non-billable default with its own
      /// values.
      /// </summary>
      public SignDocumentBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo,  SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable) : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
      {
      	SetEventInfo();
      }

      /// <summary>
      /// Set by the caller before execution, so the transaction's work can read it.
      /// </summary>
      public SignDocumentBusinessTransactionInput Input { get; set; }
      public SignDocumentBusinessTransactionOuput Output { get; set; }

      #region Execute

      protected override void CreditQueueManagement()
      {
         // The last argument is CreditInfoDetail when it holds visible text, and otherwise the
         // transaction's UniqueId as a string, so an empty or whitespace detail is never sent.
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
   #endregion //SignDocumentBusinessTransaction class
}
