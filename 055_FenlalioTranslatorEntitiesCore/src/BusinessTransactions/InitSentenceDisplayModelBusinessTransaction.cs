/*
 * Builds the data for a read-only view of a sentence or of a sentence group. ExecuteInternal loads
 * every horizontal language, then handles two optional inputs in a fixed order. If SentenceId is
 * set, it loads that sentence, its fallback sentence, its values in all languages and the
 * sentences of its group. If SentenceGroupId is set afterwards, it loads that group and its
 * sentences, and overwrites what the first block set.
 */
using Fenlalio.CommonLibrary.BusinessTransactions;

namespace Fenlalio.Translator.Entities.Core.BusinessTransactions
{
  public class InitSentenceDisplayModelBusinessTransaction : InitSentenceDisplayModelBusinessTransactionGenerated
  {
    #region Constructors    
    #region Public Constructors
    public InitSentenceDisplayModelBusinessTransaction(ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo)
      : base(applicationInfo, sessionInfo, processInfo)
    {
      SetEventInfo();
    }

    public InitSentenceDisplayModelBusinessTransaction(BusinessTransaction parent)
      : base(parent.ApplicationInfo, parent.SessionInfo, parent.ProcessInfo)
    {
      SetEventInfo();
    }

    public InitSentenceDisplayModelBusinessTransaction(string btName, ApplicationInfo applicationInfo, SessionInfo sessionInfo, ProcessInfo processInfo, bool isBillable)
      : base(btName, applicationInfo, sessionInfo, processInfo, isBillable)
    {
      SetEventInfo();
    }

    #endregion
    #endregion

    #region ExecuteInternal Override

    protected override void ExecuteInternal()
    {
      Output = new InitSentenceDisplayModelBusinessTransactionOuput();

      // GetAll applies no state filter, unlike the edit transactions, which ask only for Active
      // languages.
      Output.HorizontalLanguages = HorizontalLanguage.Repository.GetAll();

      if (Input.SentenceId != null)
      {
        Output.SentenceToDisplay = Sentence.Repository.GetById(Input.SentenceId.Value);

        if (Output.SentenceToDisplay.FallBackSentenceId != null)
        {
          Output.FallBackSentence = Sentence.Repository.GetById(Output.SentenceToDisplay.FallBackSentenceId.Value);
        }
        else
        {
          // An empty Sentence stands in when no fallback is set, so FallBackSentence is non-null
          // whenever a sentence was loaded.
          Output.FallBackSentence = new Sentence();
        }

        SentenceGetSentenceValuesAllLanguagesQueryParameters sentenceValuesQueryParameters = new SentenceGetSentenceValuesAllLanguagesQueryParameters();
        // Only the sentence id is set. ActiveLanguages is left at its default here.
        sentenceValuesQueryParameters.SentenceId = Input.SentenceId.Value;

        Output.MatchingResults = Sentence.Repository.SentenceGetSentenceValuesAllLanguages(sentenceValuesQueryParameters);
        // Requires the sentence to have a GroupId, because .Value on a null long? throws
        // InvalidOperationException.
        Output.CurrentGroupSentenceList = Sentence.Repository.BySentenceGroupSentences(Output.SentenceToDisplay.GroupId.Value);
      }

      // This block runs second, so it wins when both ids are given. For example, with SentenceId 5
      // (fallback 7) and SentenceGroupId 2, the list comes from group 2 and FallBackSentence ends
      // up as an empty Sentence.
      if (Input.SentenceGroupId != null)
      {
        Output.CurrentGroup = SentenceGroup.Repository.GetById(Input.SentenceGroupId.Value);
        Output.CurrentGroupSentenceList = Sentence.Repository.BySentenceGroupSentences(Input.SentenceGroupId.Value);
        Output.FallBackSentence = new Sentence();
      }
    }

    #endregion
  }
}
