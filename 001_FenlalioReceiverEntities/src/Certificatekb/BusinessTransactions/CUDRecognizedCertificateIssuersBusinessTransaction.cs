/*
 * Applies create, update and delete changes to RecognizedCertificateIssuers records through one
 * repository save, then echoes back the created and updated entities. Input must be set before
 * execution. ExecuteInternal gathers the new and changed entities into one EntityList, attaches
 * the delete ids as RemovedIds, calls Save once, and only then builds the Output from the same
 * input lists. CreditQueueManagement records a credit event whose detail falls back to the
 * transaction's UniqueId. The concrete subclass supplies only constructors.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions 
{
  /// <summary>
  /// CUDRecognizedCertificateIssuers Business Transactions.
  /// </summary>
  public abstract class CUDRecognizedCertificateIssuersBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDRecognizedCertificateIssuersBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("FenlalioReceiver.Certificatekb.CUDRecognizedCertificateIssuers", applicationInfo, sessionInfo, processInfo, false)
    {
      // Fixes the transaction name and turns billing off.
      SetEventInfo();
    }

    #region Variable BT constructors ...

    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDRecognizedCertificateIssuersBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    { 
      // Lets a caller pick the transaction name and billing flag.
      SetEventInfo();
    }

    #endregion

    /// <summary>
    /// Read without a null check in ExecuteInternal, so it has to be assigned first.
    /// </summary>
    public CUDRecognizedCertificateIssuersBusinessTransactionInput Input { get; set; }
    public CUDRecognizedCertificateIssuersBusinessTransactionOuput Output { get; set; }
          
    /// <summary>
    /// Collects all pending changes first and saves them in one step, so the repository sees
    /// inserts, updates and removals in a single Save call.
    /// </summary>
    protected override void ExecuteInternal()
    {      
        Fenlalio.CommonLibrary.Entities.EntityList<RecognizedCertificateIssuers> allEntities = new Fenlalio.CommonLibrary.Entities.EntityList<RecognizedCertificateIssuers>();
                                                                                                
        // Null and empty lists are treated alike and skipped.
        if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
          allEntities.AddRange(Input.EntitiesToCreate);

        if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)          
          allEntities.AddRange(Input.EntitiesToUpdate);
          
        // Removals are given to Save as ids in RemovedIds, not as entities.
        if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)          
          allEntities.RemovedIds.AddRange(Input.EntitiesToDelete);
          
        // If Save throws, Output is not assigned by this run, because the next step comes after
        // the save.
        Fenlalio.Receiver.Entities.Certificatekb.RecognizedCertificateIssuersGenerated.Repository.Save(allEntities);
          
      this.Output = new CUDRecognizedCertificateIssuersBusinessTransactionOuput();

      // The output lists stay null when the input list is null or empty. For example, with two
      // issuers to update and none to create, UpdatedEntities holds two items and CreatedEntities
      // is null.
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)       
      {
        Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuers>();
        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
      }

      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)      
      {
        Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuers>();
        // The returned entities are the input entities in their input order.
        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
      }

    }

    protected override void CreditQueueManagement()
    {
      // The event is named Name plus "Event". Its detail is CreditInfoDetail, or UniqueId as a
      // string when CreditInfoDetail is null, empty or whitespace.
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? Convert.ToString(UniqueId) : CreditInfoDetail);
    }

  }

  /// <summary>
  /// The concrete transaction; it adds nothing beyond constructors.
  /// </summary>
  public class CUDRecognizedCertificateIssuersBusinessTransaction : CUDRecognizedCertificateIssuersBusinessTransactionGenerated 
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDRecognizedCertificateIssuersBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo) 
    {
      // SetEventInfo is called again after the base constructor has already called it.
      SetEventInfo();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDRecognizedCertificateIssuersBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
    { 
      // Takes the application, session and process context from the parent transaction; a null
      // parent throws NullReferenceException.
      SetEventInfo();
    }
    
    #region Variable BT constructors ...

    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDRecognizedCertificateIssuersBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    { 
      SetEventInfo();
    }

    #endregion
  }

  #region Input

  public class CUDRecognizedCertificateIssuersBusinessTransactionInputGenerated 
  {   
    public Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuers> EntitiesToCreate { get; set; }
    public Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuers> EntitiesToUpdate { get; set; }
    /// <summary>
    /// Ids of the issuer records to remove.
    /// </summary>
    public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
    
  }

  /// <summary>
  /// Extended CUDRecognizedCertificateIssuersBusinessTransaction.Input class.
  /// </summary>
  public class CUDRecognizedCertificateIssuersBusinessTransactionInput : CUDRecognizedCertificateIssuersBusinessTransactionInputGenerated 
  {
  }

  #endregion

  #region Output

  public class CUDRecognizedCertificateIssuersBusinessTransactionOuputGenerated : BusinessTransactionOutput 
  {
    /// <summary>
    /// No list of deleted items is returned.
    /// </summary>
    public Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuers> CreatedEntities { get; set; }    
    public Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificateIssuers> UpdatedEntities { get; set; }   
  }

  /// <summary>
  /// Extended CUDRecognizedCertificateIssuersBusinessTransaction.Output class.
  /// </summary>
  public class CUDRecognizedCertificateIssuersBusinessTransactionOuput : CUDRecognizedCertificateIssuersBusinessTransactionOuputGenerated 
  {
  }

  #endregion

}
