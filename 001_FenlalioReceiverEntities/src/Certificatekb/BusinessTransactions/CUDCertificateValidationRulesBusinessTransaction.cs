/*
 * Declares the create, update and delete transaction for CertificateValidationRules entities,
 * together with the input and output shapes it exchanges. A caller fills the input with new
 * entities, changed entities and ids to remove, and the output carries back the created and
 * updated entities. The transaction class adds only constructors on top of its generated base.
 * Each constructor calls SetEventInfo after the base constructor has run.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.EntitiesBase.Helpers;

namespace Fenlalio.Receiver.Entities.Certificatekb.BusinessTransactions 
{
  /// <summary>
  /// CUDCertificateValidationRules Business Transactions.
  /// </summary>
  public class CUDCertificateValidationRulesBusinessTransaction : CUDCertificateValidationRulesBusinessTransactionGenerated 
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDCertificateValidationRulesBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo) 
    { 
      // SetEventInfo is called only after the base constructor has finished, so it runs against
      // the fully built base object.
      SetEventInfo();
    }

    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDCertificateValidationRulesBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo) 
    { 
      // Runs the child with the parent's application, session and process context. A null parent
      // throws NullReferenceException while the base arguments are being read, before any
      // constructor body runs.
      SetEventInfo();
    }
    
    #region Variable BT constructors ...

    /// <summary>
    /// Constructor.
    /// </summary>
    public CUDCertificateValidationRulesBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    { 
      // The btName and isBillable arguments go straight to the base, so a caller can run this
      // logic under another transaction name and billing flag.
      SetEventInfo();
    }

    #endregion
  }

  #region Input

  public class CUDCertificateValidationRulesBusinessTransactionInputGenerated 
  {   
    public Fenlalio.CommonLibrary.Collections.CustomList<CertificateValidationRules> EntitiesToCreate { get; set; }
    public Fenlalio.CommonLibrary.Collections.CustomList<CertificateValidationRules> EntitiesToUpdate { get; set; }
    /// <summary>
    /// Deletions are given only as long ids, not as entity objects.
    /// </summary>
    public Fenlalio.CommonLibrary.Collections.CustomList<long> EntitiesToDelete { get; set; }
    
  }

  /// <summary>
  /// Extended CUDCertificateValidationRulesBusinessTransaction.Input class.
  /// </summary>
  public class CUDCertificateValidationRulesBusinessTransactionInput : CUDCertificateValidationRulesBusinessTransactionInputGenerated 
  {
  }

  #endregion

  #region Output

  public class CUDCertificateValidationRulesBusinessTransactionOuputGenerated : BusinessTransactionOutput 
  {
    /// <summary>
    /// Only created and updated entities come back; no list is returned for deletions.
    /// </summary>
    public Fenlalio.CommonLibrary.Collections.CustomList<CertificateValidationRules> CreatedEntities { get; set; }    
    public Fenlalio.CommonLibrary.Collections.CustomList<CertificateValidationRules> UpdatedEntities { get; set; }   
  }

  /// <summary>
  /// Extended CUDCertificateValidationRulesBusinessTransaction.Output class.
  /// </summary>
  public class CUDCertificateValidationRulesBusinessTransactionOuput : CUDCertificateValidationRulesBusinessTransactionOuputGenerated 
  {
  }

  #endregion

}
