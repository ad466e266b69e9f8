#pragma warning disable 1591

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
  using System.Collections.Generic;
  using System.Linq;
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;  
  using Fenlalio.CommonLibrary.EntitiesBase;
  using Fenlalio.CommonLibrary.Entities.Querybuilder;
  
  
  using Fenlalio.CommonLibrary.Collections;
  
  

  #region Base Class
  /// <summary>
  /// Base for the display screen; it fixes the transaction name and makes it non-billable.
  /// </summary>
  public abstract class InitSentenceDisplayModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
  {
    public InitSentenceDisplayModelBusinessTransactionInput Input {get; set;}
    public InitSentenceDisplayModelBusinessTransactionOuput Output {get; set;}   

    #region Constructors

    #region Public Constructors

    /// <summary>
    /// Business Transaction Constructor
    /// </summary>
    public InitSentenceDisplayModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("Translator.Core.InitSentenceDisplayModel", applicationInfo, sessionInfo, processInfo, false)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Business Transaction Constructor (with non-default name) 
    /// </summary>
    public InitSentenceDisplayModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    #endregion
    #region Credit Queue Management

    protected override void CreditQueueManagement()
    {
      // Books a credit event named after the transaction plus "Event", with CreditInfoDetail when
      // it has text, else this run's UniqueId.
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }

    #endregion
    #endregion
  }


  /// <summary>
  /// Either id may be null; with neither, only the language list is loaded.
  /// </summary>
  public class InitSentenceDisplayModelBusinessTransactionInputGenerated    
  {
    #region Constructors

    #region Public Constructors

  #region public fields
    
    ///<summary>
    /// Sentence id
    /// </summary>
    public long? SentenceId {get; set;}
    
    ///<summary>
    /// Initial sentence group
    /// </summary>
    public long? SentenceGroupId {get; set;}
    
    ///<summary>
    /// Name of the Controller's Initialization method name
    /// </summary>
    public string ControllerInitActionName {get; set;}
    
  #endregion
  #endregion

  #endregion
  }



  public class InitSentenceDisplayModelBusinessTransactionInput : InitSentenceDisplayModelBusinessTransactionInputGenerated
  {
    #region Constructors

    #region Public Constructors

    /// <summary> Constructor for properties with default initializer </summary>
    public InitSentenceDisplayModelBusinessTransactionInput()
      : base()
    {

    }

    #endregion

    #endregion

  }


  /// <summary>
  /// Output of the display screen; MatchingResults and SentenceToDisplay are set only when
  /// SentenceId is given.
  /// </summary>
  public class InitSentenceDisplayModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
  {
    #region Constructors

    #region Public Constructors

  #region public fields
    
    ///<summary>
    /// Sentence to display
    /// </summary>
    public Sentence SentenceToDisplay {get; set;}
    
    ///<summary>
    /// Results of the initialization query
    /// </summary>
    public CustomList<SentenceGetSentenceValuesAllLanguagesQueryResultSet> MatchingResults {get; set;}
    
    ///<summary>
    /// Loaded group
    /// </summary>
    public SentenceGroup CurrentGroup {get; set;}
    
    ///<summary>
    /// List of sentences from the group
    /// </summary>
    public CustomList<Sentence> CurrentGroupSentenceList {get; set;}
    
    /// <summary>
    /// Never null after a run with an id: an empty Sentence stands in when no fallback is linked.
    /// </summary>
    public Sentence FallBackSentence {get; set;}
    
    /// <summary>
    /// Pager needed
    /// </summary>
    public int? PageNumber {get; set;}
    /// <summary>
    /// Pager needed
    /// </summary>
    public int? StartIndex {get; set;}
    /// <summary>
    /// Pager needed
    /// </summary>
    public int? EndIndex {get; set;}
    /// <summary>
    /// Pager needed
    /// </summary>
    public int? CurrentPagingStyle {get; set;}
    /// <summary>
    /// Available languages
    /// </summary>
    public CustomList<HorizontalLanguage> HorizontalLanguages {get; set;}
    /// <summary>
    /// Selected horizontalLanguageId 
    /// </summary> 
    public long? SelectedHorizontalLanguageId { get; set; }
    
  #endregion
  #endregion

  #endregion
  }


  public class InitSentenceDisplayModelBusinessTransactionOuput : InitSentenceDisplayModelBusinessTransactionOuputGenerated
  {
    #region Constructors

    #region Public Constructors

    /// <summary> Constructor for properties with default initializer </summary>
    public InitSentenceDisplayModelBusinessTransactionOuput()
      : base()
    {

    }

    #endregion

    #endregion

}
#endregion
}

#pragma warning restore 1591
