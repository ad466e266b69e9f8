#pragma warning disable 1591

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
  using Fenlalio.CommonLibrary.BusinessTransactions;
  using Fenlalio.CommonLibrary.EntitiesBase.Helpers;
  using Fenlalio.CommonLibrary.Entities.Querybuilder;    
  using Fenlalio.CommonLibrary.Collections;
  using Fenlalio.CommonLibrary.Entities.Common;
  
  

  #region Base Class
  
    /// <summary>
    /// Input for the group edit screen; without LanguageId only the language list is loaded.
    /// </summary>
    public class InitLocalizedSentenceGroupEditModelBusinessTransactionInputGenerated
    {
      #region Constructors

      #region Public Constructors

    #region public fields
      
      ///<summary>
      /// Language id
      /// </summary>
      public long? LanguageId {get; set;}
      
      ///<summary>
      /// Sentence set where the specified sentence belongs
      /// </summary>
      public long SentenceGroupId {get; set;}
      
      /// <summary>
      /// Not read by the shown transaction, which asks the repository for the master language
      /// instead.
      /// </summary>
      public long MasterLanguageId {get; set;}
      
      ///<summary>
      /// Name of the Controller's Initialization method name
      /// </summary>
      public string ControllerInitActionName {get; set;}
      
    #endregion
    #endregion

    #endregion
    }


    public class InitLocalizedSentenceGroupEditModelBusinessTransactionInput : InitLocalizedSentenceGroupEditModelBusinessTransactionInputGenerated
    {
      #region Constructors

      #region Public Constructors

      /// <summary> Constructor for properties with default initializer </summary>
      public InitLocalizedSentenceGroupEditModelBusinessTransactionInput()
        : base()
      {

      }

      #endregion

      #endregion

    }

    /// <summary>
    /// Output of the group edit screen; everything except HorizontalLanguages is null when no
    /// language was chosen.
    /// </summary>
    public class InitLocalizedSentenceGroupEditModelBusinessTransactionOuputGenerated : Fenlalio.CommonLibrary.BusinessTransactions.BusinessTransactionOutput
    {
      #region Constructors

      #region Public Constructors

    #region public fields
      
      ///<summary>
      /// Results of the initialization query
      /// </summary>
      public CustomList<SentenceGetAllByLanguageAndGroupQueryResultSet> MatchingResults {get; set;}
      
      ///<summary>
      /// Loaded language
      /// </summary>
      public Language CurrentLanguage {get; set;}
      
      ///<summary>
      /// Loaded group
      /// </summary>
      public SentenceGroup CurrentGroup {get; set;}
      
      /// <summary>
      /// Available languages
      /// </summary>
      public CustomList<HorizontalLanguageSearchQueryResultSet> HorizontalLanguages {get; set;}
      /// <summary>
      /// Selected horizontalLanguageId 
      /// </summary> 
      public long? SelectedHorizontalLanguageId { get; set; }
      /// <summary>
      /// Not filled by the shown transaction; it stays null after initialization.
      /// </summary>
      public CustomList<SentenceValue> SentenceValuesToSave {get; set;}
      
    #endregion
    #endregion

    #endregion
    }



    public class InitLocalizedSentenceGroupEditModelBusinessTransactionOuput : InitLocalizedSentenceGroupEditModelBusinessTransactionOuputGenerated
    {

      #region Constructors

      #region Public Constructors

      /// <summary> Constructor for properties with default initializer </summary>
      public InitLocalizedSentenceGroupEditModelBusinessTransactionOuput()
        : base()
      {

      }

      #endregion

      #endregion


    }
  
  #endregion
}

#pragma warning restore 1591
