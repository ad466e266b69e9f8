#pragma warning disable 1591

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
  using System;
  using System.Configuration;
  using System.Linq;
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;  
  using Fenlalio.CommonLibrary.Entities.Querybuilder;    
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Entities.Common;
  using Fenlalio.CommonLibrary.Helpers;

  #region Base Class
  /// <summary>
  /// Unlike the other screens, the whole initialization lives in this base class.
  /// </summary>
  public abstract class InitSentenceGroupManagementModelBusinessTransactionGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransaction
  {
    public InitSentenceGroupManagementModelBusinessTransactionInput Input {get; set;}
    public InitSentenceGroupManagementModelBusinessTransactionOuput Output {get; set;}   

    #region Constructors

    #region Public Constructors

    /// <summary>
    /// Business Transaction Constructor
    /// </summary>
    public InitSentenceGroupManagementModelBusinessTransactionGenerated(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base("Translator.Core.InitSentenceGroupManagementModel", applicationInfo, sessionInfo, processInfo, false)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Business Transaction Constructor (with non-default name) 
    /// </summary>
    public InitSentenceGroupManagementModelBusinessTransactionGenerated(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    #endregion
    #region ExecuteInternal Override

    /// <summary>
    /// To be overriden for each class
    /// </summary>
    protected override void ExecuteInternal()
    {
      Output = new InitSentenceGroupManagementModelBusinessTransactionOuput();
      
      // Callers may leave the search empty; then the first page is used, from row 1 to the
      // configured page size.
      if (Input.InitialSearchParameters == null)
      {
        Input.InitialSearchParameters = new SentenceGroupIndexedSearchQueryParameters();
        Input.InitialSearchParameters.StartIdx = 1;
        // Throws if the DefaultGridPageSize setting is missing or not an integer. Example: a
        // setting of 20 gives rows 1 to 20.
        Input.InitialSearchParameters.EndIdx = Int32.Parse(ConfigurationManager.AppSettings["DefaultGridPageSize"]);
      }
      
      Output.SentenceGroupTypes = LovHelper.LoadLov<SentenceGroupTypeEnum>();

      // With no perspective, groups sort by version date newest first, the same as
      // "LastModifiedSentenceGroups", but no folder is selected.
      if (Input.PerpectiveName == null)
      {
        Input.InitialSearchParameters.OrderParam = SentenceGroupIndexedSearchOrderParamEnum.VersionDateDESC;
      }
      else
      {
        // An unknown perspective name changes nothing: the caller's sort order is kept and
        // SelectedFolder stays null.
        if (Input.PerpectiveName == "LastModifiedSentenceGroups")
        {
          Input.InitialSearchParameters.OrderParam = SentenceGroupIndexedSearchOrderParamEnum.VersionDateDESC;
          // Name, Label and FolderCode all take the perspective key, so the view can match the
          // folder by any of them.
          Output.SelectedFolder = new Folder();
          Output.SelectedFolder.Name = "LastModifiedSentenceGroups";
          Output.SelectedFolder.Label = "LastModifiedSentenceGroups";
          Output.SelectedFolder.FolderCode = "LastModifiedSentenceGroups";
        }
        if (Input.PerpectiveName == "AllSentenceGroups")
        {
          // All groups sort by code ascending rather than by date.
          Input.InitialSearchParameters.OrderParam = SentenceGroupIndexedSearchOrderParamEnum.CodeASC;          
          Output.SelectedFolder = new Folder();
          Output.SelectedFolder.Name = "AllSentenceGroups";
          Output.SelectedFolder.Label = "AllSentenceGroups";
          Output.SelectedFolder.FolderCode = "AllSentenceGroups";
        }
      }

      // Runs after the order is set, so the chosen perspective decides the row order.
      Output.MatchingResult = SentenceGroup.Repository.SentenceGroupIndexedSearch(Input.InitialSearchParameters);
      // Folders are per user, login company and screen code, so a different screen code gives a
      // different folder set.
      Output.ExtraFolders = Folder.Repository.GetFoldersByUserCode(Input.LoggedUserCode, BusinessTransaction.CurrentContext.LoginCompanyCode, Input.ControllerScreenCode);
      
    }

    #endregion
    #region Credit Queue Management

    protected override void CreditQueueManagement()
    {
      // Credit booking uses the transaction name, or an overridden one, plus "Event".
      EventCreditManagementHelper.CreditEventAction(GetCreditParameterization(), GetCompanyCode(), GetUserCode(), this.Name + "Event", this.Name, string.IsNullOrWhiteSpace(this.CreditInfoDetail) ? this.UniqueId.ToString() : this.CreditInfoDetail);
    }

    #endregion
    #endregion
  }


  /// <summary>
  /// Input for group browsing; every field may be null, and InitialSearchParameters is filled with
  /// defaults and changed in place.
  /// </summary>
  public class InitSentenceGroupManagementModelBusinessTransactionInputGenerated    
  {
    #region Constructors

    #region Public Constructors

  #region public fields
    
    ///<summary>
    /// Initial search params
    /// </summary>
    public SentenceGroupIndexedSearchQueryParameters InitialSearchParameters {get; set;}
    
    ///<summary>
    /// Holds the selected key from the JumpTo
    /// </summary>
    public string PerpectiveName {get; set;}
    
    ///<summary>
    /// Logged user code
    /// </summary>
    public string LoggedUserCode {get; set;}
    
    ///<summary>
    /// Controller screen code
    /// </summary>
    public string ControllerScreenCode {get; set;}
    
    ///<summary>
    /// Name of the Controller's Initialization method name
    /// </summary>
    public string ControllerInitActionName {get; set;}
    
  #endregion
  #endregion

  #endregion
  }



  public class InitSentenceGroupManagementModelBusinessTransactionInput : InitSentenceGroupManagementModelBusinessTransactionInputGenerated
  {
    #region Constructors

    #region Public Constructors

    /// <summary> Constructor for properties with default initializer </summary>
    public InitSentenceGroupManagementModelBusinessTransactionInput()
      : base()
    {

    }

    #endregion

    #endregion

  }



  /// <summary>
  /// Output of group browsing; MatchingResult, SentenceGroupTypes and ExtraFolders are always set,
  /// the others stay null.
  /// </summary>
  public class InitSentenceGroupManagementModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
  {
    #region Constructors

    #region Public Constructors

  #region public fields
    
    ///<summary>
    /// Results of the search action
    /// </summary>
    public CustomList<SentenceGroupIndexedSearchQueryResultSet> MatchingResult {get; set;}
    
    /// <summary>
    /// Not set by the shown transaction; the search that ran is the one in InitialSearchParameters.
    /// </summary>
    public SentenceGroupIndexedSearchQueryParameters SearchCriteria {get; set;}
    
    ///<summary>
    /// True if advanced search parameters are to be displayed, false otheriwse
    /// </summary>
    public bool? DisplayAdvancedParams {get; set;}
    
    ///<summary>
    /// True if search was executed, false otherwise
    /// </summary>
    public bool? SearchExecuted {get; set;}
    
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
    /// Used for loading folders content
    /// </summary>
    public bool? CustomSearchMode {get; set;}
    /// <summary>
    /// Used for loading folders content
    /// </summary>
    public Folder SelectedFolder {get; set;}
    /// <summary>
    /// Available types
    /// </summary>
    public CustomList<SentenceGroupTypeEnum> SentenceGroupTypes {get; set;}
    /// <summary>
    /// Used for loading folders content
    /// </summary>
    public CustomList<Folder> ExtraFolders { get; set; }
    /// <summary>
    /// Used for loading folders content
    /// </summary>
    public CustomList<QueryResultRow> CustomQueryResult { get; set; }
    /// <summary>
    /// Used for loading folders content
    /// </summary>
    public CustomList<QueryResultColumn> CustomQueryColumns { get; set; }
  #endregion
  #endregion

  #endregion
  }


  public class InitSentenceGroupManagementModelBusinessTransactionOuput : InitSentenceGroupManagementModelBusinessTransactionOuputGenerated
  {

    #region Constructors

    #region Public Constructors

    /// <summary> Constructor for properties with default initializer </summary>
    public InitSentenceGroupManagementModelBusinessTransactionOuput()
      : base()
    {
    }

    #endregion

    #endregion


  }

  #endregion
}

#pragma warning restore 1591
