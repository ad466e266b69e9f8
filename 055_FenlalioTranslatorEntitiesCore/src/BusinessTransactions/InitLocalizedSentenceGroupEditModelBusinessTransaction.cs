/*
 * Builds the data for a screen that edits the translations of one sentence group in one language.
 * ExecuteInternal starts a fresh Output and always loads the active horizontal languages. Only
 * when Input.LanguageId is set does it load that language and the group, then query the group's
 * sentences. The query uses the master language id, ordered by code, and its results go to
 * SentenceGetAllByLanguageAndGroupBusinessTransaction.FillFallbackValueColumn. Each constructor
 * passes the application, session and process context to the base class.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
  public class InitLocalizedSentenceGroupEditModelBusinessTransaction : InitLocalizedSentenceGroupEditModelBusinessTransactionGenerated
  {
    #region Constructors    
    #region Public Constructors
    public InitLocalizedSentenceGroupEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    /// <summary>
    /// Runs in the same application, session and process context as the parent transaction.
    /// </summary>
    public InitLocalizedSentenceGroupEditModelBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public InitLocalizedSentenceGroupEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    #endregion
    #endregion
   
    #region ExecuteInternal Override

    protected override void ExecuteInternal()
    {
      // Output is recreated on each run. When LanguageId is null, only HorizontalLanguages gets
      // set and every other Output property stays null.
      Output = new InitLocalizedSentenceGroupEditModelBusinessTransactionOuput();

      HorizontalLanguageSearchQueryParameters searchQueryPars = new HorizontalLanguageSearchQueryParameters();
      // Restricts the horizontal language list to entries in the Active state.
      searchQueryPars.State = Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum.Active;      
      
      Output.HorizontalLanguages = HorizontalLanguage.Repository.HorizontalLanguageSearch(searchQueryPars);
      if (Input.LanguageId != null)
      {
        Output.CurrentLanguage = Language.Repository.GetById(Input.LanguageId.Value);
        Output.CurrentGroup = SentenceGroup.Repository.GetById(Input.SentenceGroupId);

        SentenceGetAllByLanguageAndGroupQueryParameters sentenceGetAllByLanguageAndGroupQueryParameters = new SentenceGetAllByLanguageAndGroupQueryParameters();
        // The master language is looked up from the repository on each run.
        sentenceGetAllByLanguageAndGroupQueryParameters.MasterLanguageId = Language.Repository.GetMasterLanguage().Id;
        // The query ids come from the loaded entities, so the language and group given by Input
        // must exist.
        sentenceGetAllByLanguageAndGroupQueryParameters.LanguageId = Output.CurrentLanguage.Id;
        sentenceGetAllByLanguageAndGroupQueryParameters.SentenceGroupId = Output.CurrentGroup.Id;
        // Orders the sentences by code, ascending.
        sentenceGetAllByLanguageAndGroupQueryParameters.OrderParam = SentenceGetAllByLanguageAndGroupOrderParamEnum.CodeASC;

        Output.MatchingResults = Sentence.Repository.SentenceGetAllByLanguageAndGroup(sentenceGetAllByLanguageAndGroupQueryParameters);

        // Receives the already loaded MatchingResults plus the current language and group ids, so
        // it has to run after the query above.
        SentenceGetAllByLanguageAndGroupBusinessTransaction.FillFallbackValueColumn(Output.MatchingResults, Output.CurrentLanguage.Id, Output.CurrentGroup.Id);

      }
      
    }

    #endregion



  }
}
