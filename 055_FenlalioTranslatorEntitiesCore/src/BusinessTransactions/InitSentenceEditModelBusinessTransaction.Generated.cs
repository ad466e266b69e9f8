#pragma warning disable 1591

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
  using System.Collections.Generic;
  using System.Linq;
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;  
  using Fenlalio.CommonLibrary.Entities.Querybuilder;    
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Entities.Common;

  #region Base Class
  /// <summary>
  /// Base for the edit screen; default name and non-billable, as in the display base.
  /// </summary>
  public abstract class InitSentenceEditModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
  {
    public InitSentenceEditModelBusinessTransactionInput Input {get; set;}
    public InitSentenceEditModelBusinessTransactionOuput Output {get; set;}   

    #region Constructors

    #region Public Constructors

    /// <summary>
    /// Business Transaction Constructor
    /// </summary>
    public InitSentenceEditModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("Translator.Core.InitSentenceEditModel", applicationInfo, sessionInfo, processInfo, false)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Business Transaction Constructor (with non-default name) 
    /// </summary>
    public InitSentenceEditModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }
    
    #endregion
    #region Credit Queue Management

    protected override void CreditQueueManagement()
    {
      // Same credit booking as the other screens: a blank CreditInfoDetail is replaced by
      // UniqueId.
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }

    #endregion
    #endregion
  }


  /// <summary>
  /// Either id may be null; both together make the group's list replace the sentence's group list.
  /// </summary>
  public class InitSentenceEditModelBusinessTransactionInputGenerated    
  {
    #region Constructors

    #region Public Constructors

  #region public fields
    
    ///<summary>
    /// Loaded sentence id
    /// </summary>
    public long? SentenceId {get; set;}
    
    ///<summary>
    /// Initial sentence set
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

  public class InitSentenceEditModelBusinessTransactionInput : InitSentenceEditModelBusinessTransactionInputGenerated
  {
    #region Constructors

    #region Public Constructors

    /// <summary> Constructor for properties with default initializer </summary>
    public InitSentenceEditModelBusinessTransactionInput()
      : base()
    {

    }
    #endregion
    #endregion
  }

  /// <summary>
  /// Output of the edit screen; SentencesToSave and CurrentGroup are set only when SentenceGroupId
  /// is given.
  /// </summary>
  public class InitSentenceEditModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
  {
    #region Constructors

    #region Public Constructors

  #region public fields
    
    ///<summary>
    /// Sentence to edit
    /// </summary>
    public Sentence SentenceToEdit {get; set;}
    
    /// <summary>
    /// Never null when SentenceId was given: an empty Sentence is used when no fallback is linked.
    /// </summary>
    public Sentence SelectedFallBackSentence { get; set; }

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
    
    ///<summary>
    /// List of sentences to save, links to the main sentence
    /// </summary>
    public CustomList<Sentence> SentencesToSave {get; set;}
    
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
    /// Pager needed
    /// </summary>
    public int? SelectFallBackSentencePageNumber { get; set; }

    /// <summary>
    /// Pager needed
    /// </summary>
    public int? SelectFallBackSentenceStartIndex { get; set; }

    /// <summary>
    /// Pager needed
    /// </summary>
    public int? SelectFallBackSentenceEndIndex { get; set; }

    /// <summary>
    /// Available languages
    /// </summary>
    public CustomList<HorizontalLanguageSearchQueryResultSet> HorizontalLanguages { get; set; }

    /// <summary>
    /// Selected horizontalLanguageId 
    /// </summary>
    public long? SelectedHorizontalLanguageId { get; set; }


    /// <summary>
    /// Not set by the shown transaction; it stays null after initialization.
    /// </summary>
    public GetSentenceListByCodeQueryParameters SearchCriteria { get; set; }

    /// <summary>
    /// Not filled by the shown transaction; it stays null after initialization.
    /// </summary>
    public CustomList<GetSentenceListByCodeQueryResultSet> FoundSentences { get; set; }

  #endregion
  #endregion

  #endregion
  }

  public class InitSentenceEditModelBusinessTransactionOuput : InitSentenceEditModelBusinessTransactionOuputGenerated
  {
    #region Constructors

    #region Public Constructors

    /// <summary> Constructor for properties with default initializer </summary>
    public InitSentenceEditModelBusinessTransactionOuput()
      : base()
    {

    }

    #endregion
    #endregion

  }

  #endregion
}

#pragma warning restore 1591
