/*
 * Saves RecognizedCertificate changes in one repository call and reports which entities were
 * created or updated. The caller sets Input before execution. ExecuteInternal merges the entities
 * to create and the entities to update into one EntityList, puts the delete ids in its RemovedIds,
 * saves that list, and then copies the input lists into a new Output. CreditQueueManagement
 * reports a credit event for the run. The concrete class adds constructors only, and the Input and
 * Output classes are empty subclasses of their generated shapes.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions 
{
  /// <summary>
  /// CUDRecognizedCertificate Business Transactions.
  /// </summary>
  public abstract class CUDRecognizedCertificateBusinessTransactionGenerated : BusinessTransaction
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDRecognizedCertificateBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("FenlalioReceiver.Certificatekb.CUDRecognizedCertificate", applicationInfo, sessionInfo, processInfo, false)
    {
      // The default constructor fixes the transaction name and passes false for isBillable.
      SetEventInfo();
    }

    #region Variable BT constructors ...

    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDRecognizedCertificateBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    { 
      SetEventInfo();
    }

    #endregion

    /// <summary>
    /// Must be assigned before execution, because ExecuteInternal reads it without a null check.
    /// </summary>
    public CUDRecognizedCertificateBusinessTransactionInput Input { get; set; }
    public CUDRecognizedCertificateBusinessTransactionOuput Output { get; set; }
          
    protected override void ExecuteInternal()
    {      
        // Creates and updates share one list, so a single Save call receives inserts, updates and
        // deletions together.
        Fenlalio.CommonLibrary.Entities.EntityList<RecognizedCertificate> allEntities = new Fenlalio.CommonLibrary.Entities.EntityList<RecognizedCertificate>();
                                                                                                
        // A null list and an empty list are both skipped, so any of the three input lists may be
        // left unset.
        if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)
          allEntities.AddRange(Input.EntitiesToCreate);

        if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)          
          allEntities.AddRange(Input.EntitiesToUpdate);
          
        // Deleted entities reach Save only as ids through RemovedIds.
        if (Input.EntitiesToDelete != null && Input.EntitiesToDelete.Count > 0)          
          allEntities.RemovedIds.AddRange(Input.EntitiesToDelete);
          
        Fenlalio.Receiver.Entities.Certificatekb.RecognizedCertificateGenerated.Repository.Save(allEntities);
          
      // Output is created only after Save returns, so this run assigns no Output if Save throws.
      this.Output = new CUDRecognizedCertificateBusinessTransactionOuput();

      // A null or empty input list leaves the matching output list null rather than empty. For
      // example, three entities to create and none to update give a CreatedEntities list of three
      // items and a null UpdatedEntities.
      if (Input.EntitiesToCreate != null && Input.EntitiesToCreate.Count > 0)       
      {
        Output.CreatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificate>();
        Output.CreatedEntities.AddRange(Input.EntitiesToCreate);
      }

      if (Input.EntitiesToUpdate != null && Input.EntitiesToUpdate.Count > 0)      
      {
        Output.UpdatedEntities = new Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificate>();
        // Items are added in input order from the same input lists that were saved.
        Output.UpdatedEntities.AddRange(Input.EntitiesToUpdate);
      }

    }

    protected override void CreditQueueManagement()
    {
      // The event name is Name with "Event" appended. The detail is CreditInfoDetail, or UniqueId
      // converted to a string when CreditInfoDetail is null, empty or whitespace.
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), Name + "Event", Name, string.IsNullOrWhiteSpace(CreditInfoDetail) ? Convert.ToString(UniqueId) : CreditInfoDetail);
    }

  }

  /// <summary>
  /// The class to instantiate; beyond its constructors it adds nothing to the generated base.
  /// </summary>
  public class CUDRecognizedCertificateBusinessTransaction : CUDRecognizedCertificateBusinessTransactionGenerated 
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDRecognizedCertificateBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo) 
    {
      // SetEventInfo runs again here, after the base constructor's own call.
      SetEventInfo();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDRecognizedCertificateBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
    { 
      // Uses the parent's application, session and process context; a null parent throws
      // NullReferenceException.
      SetEventInfo();
    }
    
    #region Variable BT constructors ...

    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDRecognizedCertificateBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    { 
      SetEventInfo();
    }

    #endregion
  }

  #region Input

  public class CUDRecognizedCertificateBusinessTransactionInputGenerated 
  {   
    public Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificate> EntitiesToCreate { get; set; }
    public Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificate> EntitiesToUpdate { get; set; }
    /// <summary>
    /// Ids of the RecognizedCertificate records to remove.
    /// </summary>
    public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
    
  }

  /// <summary>
  /// Extended CUDRecognizedCertificateBusinessTransaction.Input class.
  /// </summary>
  public class CUDRecognizedCertificateBusinessTransactionInput : CUDRecognizedCertificateBusinessTransactionInputGenerated 
  {
  }

  #endregion

  #region Output

  public class CUDRecognizedCertificateBusinessTransactionOuputGenerated : BusinessTransactionOutput 
  {
    public Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificate> CreatedEntities { get; set; }    
    public Fenlalio.CommonLibrary.Collections.CustomList<RecognizedCertificate> UpdatedEntities { get; set; }   
  }

  /// <summary>
  /// Extended CUDRecognizedCertificateBusinessTransaction.Output class.
  /// </summary>
  public class CUDRecognizedCertificateBusinessTransactionOuput : CUDRecognizedCertificateBusinessTransactionOuputGenerated 
  {
  }

  #endregion

}
