/*
 * Deletes stored recognized-certificate configuration for a set of ids. ExecuteInternal loads
 * every saved RecognizedCertificate through FileFactory and keeps the Reference of each one whose
 * Id appears in the input. It then passes that list of references to FileFactory for deletion, so
 * deletion works by reference while the caller supplies ids. The generated base holds only Input,
 * Output and the credit-event reporting; the concrete class holds the logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.Receiver.Entities.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions 
{
  /// <summary>
  /// DeleteRecognizedCertificate Business Transactions.
  /// </summary>
  public abstract class DeleteRecognizedCertificateBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public DeleteRecognizedCertificateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("FenlalioReceiver.Certificatekb.DeleteRecognizedCertificate", applicationInfo, sessionInfo, processInfo, false)
    {
      // Fixes the transaction name and passes false for isBillable.
      SetEventInfo();
    }

    #region Variable BT constructors ...

    /// <summary>
    /// Constructor.
    /// </summary>
    public DeleteRecognizedCertificateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    { 
      SetEventInfo();
    }

    #endregion

    public DeleteRecognizedCertificateBusinessTransactionInput Input { get; set; }
    public DeleteRecognizedCertificateBusinessTransactionOuput Output { get; set; }

    protected override void CreditQueueManagement()
    {
      // The event is named Name plus "Event". Its detail falls back to UniqueId as a string when
      // CreditInfoDetail is null, empty or whitespace.
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? Convert.ToString(UniqueId) : CreditInfoDetail);
    }

  }

  public class DeleteRecognizedCertificateBusinessTransaction : DeleteRecognizedCertificateBusinessTransactionGenerated 
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public DeleteRecognizedCertificateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo) 
    {
      SetEventInfo();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public DeleteRecognizedCertificateBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
    { 
      SetEventInfo();
    }
    
    #region Variable BT constructors ...

    /// <summary>
    /// Constructor.
    /// </summary>
    public DeleteRecognizedCertificateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    { 
      SetEventInfo();
    }

    #endregion

        protected override void ExecuteInternal()
        {
            // Output is assigned first, so it exists with Success false if a later step throws.
            this.Output = new DeleteRecognizedCertificateBusinessTransactionOuput();

            CustomList<string> recognizedCertificates2Delete = new CustomList<string>();
            List<RecognizedCertificate> savedRecognizedCertificates = FileFactory.GetAllRecognizedCertificates();

            // Each saved certificate is checked against the input ids, and ids with no saved match
            // are ignored. For example, saved ids 1, 2 and 3 with references r1, r2 and r3, and
            // input ids {2, 5}, give the list {r2}.
            for (int i = 0; i < savedRecognizedCertificates.Count; i++)
            {
                // A null Input.RecognizedCertificates throws here, but only when at least one
                // certificate is saved; with none saved the loop body never runs.
                if (Input.RecognizedCertificates.Contains(savedRecognizedCertificates[i].Id))
                {
                    // Duplicate input ids add nothing extra, because the loop walks saved
                    // certificates rather than the input.
                    recognizedCertificates2Delete.Add(savedRecognizedCertificates[i].Reference);
                }
            }
            // Called even when no references matched and the list is empty.
            FileFactory.DeleteRecognizedCertificateConfiguration(recognizedCertificates2Delete);
            // Set only after the delete call returns without throwing; it does not say how many
            // items were removed.
            Output.Success = true;
        }
    }

    #region Input

    public class DeleteRecognizedCertificateBusinessTransactionInputGenerated 
    {   
        /// <summary>
        /// Ids matched against each saved certificate's Id.
        /// </summary>
        public CustomList<long> RecognizedCertificates { get; set; }
    }

    /// <summary>
    /// Extended DeleteRecognizedCertificateBusinessTransaction.Input class.
    /// </summary>
    public class DeleteRecognizedCertificateBusinessTransactionInput : DeleteRecognizedCertificateBusinessTransactionInputGenerated 
    {
    }

    #endregion

    #region Output

    public class DeleteRecognizedCertificateBusinessTransactionOuputGenerated : BusinessTransactionOutput 
    {
        /// <summary>
        /// False by default until ExecuteInternal completes.
        /// </summary>
        public Boolean Success { get; set; }           
    }

    /// <summary>
    /// Extended DeleteRecognizedCertificateBusinessTransaction.Output class.
    /// </summary>
    public class DeleteRecognizedCertificateBusinessTransactionOuput : DeleteRecognizedCertificateBusinessTransactionOuputGenerated 
    {
    }

  #endregion

}
