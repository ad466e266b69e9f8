/*
 * Builds the data for a screen that edits a sentence or adds sentences to a group. ExecuteInternal
 * loads the active horizontal languages first. If SentenceId is set, it loads the sentence to
 * edit, its selected fallback sentence, its values in active languages and its group's sentences.
 * If SentenceGroupId is set, it then loads that group and its sentences, and starts an empty
 * SentencesToSave list.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Entities.Common;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
  public class InitSentenceEditModelBusinessTransaction : InitSentenceEditModelBusinessTransactionGenerated
  {
    #region Constructors    
    #region Public Constructors
    public InitSentenceEditModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    public InitSentenceEditModelBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public InitSentenceEditModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    #endregion
    #endregion

    #region ExecuteInternal Override

    protected override void ExecuteInternal()
    {
      Output = new InitSentenceEditModelBusinessTransactionOuput();

      HorizontalLanguageSearchQueryParameters searchQueryPars = new HorizontalLanguageSearchQueryParameters();
      searchQueryPars.State = Fenlalio.CommonLibrary.Entities.Common.BaseStateEnum.Active;

      Output.HorizontalLanguages = HorizontalLanguage.Repository.HorizontalLanguageSearch(searchQueryPars);

      // With neither SentenceId nor SentenceGroupId set, HorizontalLanguages is the only populated
      // Output property.
      if (Input.SentenceId != null)
      {
        Output.SentenceToEdit = Sentence.Repository.GetById(Input.SentenceId.Value);

        if (Output.SentenceToEdit.FallBackSentenceId != null)
        {
          Output.SelectedFallBackSentence = Sentence.Repository.GetById(Output.SentenceToEdit.FallBackSentenceId.Value);
        }
        else
        {
          // A blank Sentence keeps SelectedFallBackSentence non-null for a sentence that has no
          // fallback.
          Output.SelectedFallBackSentence = new Sentence();
        }

        SentenceGetSentenceValuesAllLanguagesQueryParameters sentenceValuesQueryParameters = new SentenceGetSentenceValuesAllLanguagesQueryParameters();
        sentenceValuesQueryParameters.SentenceId = Input.SentenceId.Value;
        // Sets ActiveLanguages to true, which the display transaction leaves unset.
        sentenceValuesQueryParameters.ActiveLanguages = true;

        Output.MatchingResults = Sentence.Repository.SentenceGetSentenceValuesAllLanguages(sentenceValuesQueryParameters);
        // The sentence must belong to a group, since GroupId.Value throws on null.
        Output.CurrentGroupSentenceList = Sentence.Repository.BySentenceGroupSentences(Output.SentenceToEdit.GroupId.Value);
      }

      // Runs after the sentence block. CurrentGroupSentenceList is replaced by the list for
      // Input.SentenceGroupId, but SelectedFallBackSentence is kept.
      if (Input.SentenceGroupId != null)
      {
        Output.CurrentGroup = SentenceGroup.Repository.GetById(Input.SentenceGroupId.Value);
        Output.CurrentGroupSentenceList = Sentence.Repository.BySentenceGroupSentences(Input.SentenceGroupId.Value);
        // SentencesToSave starts empty and is created only when a group id is given.
        Output.SentencesToSave = new CustomList<Sentence>();
      }
    }

    #endregion
  }
}
